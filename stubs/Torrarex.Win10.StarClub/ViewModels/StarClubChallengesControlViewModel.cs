// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.ViewModels): the challenges of the active pack.
using System.Collections.Generic;
using System.Linq;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.ViewModels.DataSource;

namespace Torrarex.Win10.StarClub.ViewModels
{
    public class StarClubChallengesControlViewModel : StarClubControlViewModel
    {
        private readonly IStarClubManager _manager;

        public StarClubChallengesControlViewModel(IStarClubManager manager, AudioManager audioManager, INavigationManager navigationManager,
            KeyboardProcessor keyboardProcessor)
            : base(audioManager)
        {
            _manager = manager;
        }

        public IList<ChallengeItem> Items { get; private set; } = new List<ChallengeItem>();

        /// <summary>
        /// Shows the challenges of the active pack with the tiles the pack page handed over.
        /// </summary>
        public void Initialize()
        {
            var tiles = _manager.DataSource.ChallengeTransferDataSources;
            var pack = _manager.WorldsSettingsService.ActivePack;
            Items = pack == null
                ? new List<ChallengeItem>()
                : pack.Challenges.Select(challenge =>
                {
                    var tile = tiles.FirstOrDefault(t => t.Id == challenge.Id);
                    return new ChallengeItem { Challenge = challenge, Title = tile?.Title ?? challenge.Id, BackgroundPath = tile?.BackgroundPath };
                }).ToList();
            RaisePropertyChanged(nameof(Items));
        }

        public string GetLocalizedPackName() => _manager.WorldsSettingsService.ActivePack?.Name ?? string.Empty;

        /// <summary>
        /// Shows the challenge's completion as the user's progress has it now.
        /// </summary>
        public void UpdateChallenges(string challengeId)
        {
            var item = Items.FirstOrDefault(i => i.Challenge.Id == challengeId);
            var world = _manager.WorldsSettingsService.ActiveWorld;
            if (item == null || world == null)
                return;
            item.Challenge.ChallengeData.Completed = _manager.UserProgressService.IsCompleted(world.Id, challengeId);
            RaisePropertyChanged(nameof(Items));
        }

        /// <summary>
        /// The user taps a challenge: the manager raises ChallengeSelected.
        /// </summary>
        public void Open(ChallengeItem item)
        {
            PlayClick();
            _manager.SelectChallenge(item.Challenge);
        }
    }
}
