// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.ViewModels): the packs of a world.
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.ViewModels.DataSource;

namespace Torrarex.Win10.StarClub.ViewModels
{
    public class StarClubPackControlViewModel : StarClubControlViewModel
    {
        private readonly IStarClubManager _manager;

        public StarClubPackControlViewModel(IStarClubManager manager, AudioManager audioManager, INavigationManager navigationManager,
            KeyboardProcessor keyboardProcessor)
            : base(audioManager)
        {
            _manager = manager;
        }

        /// <summary>
        /// The packs of the active world; null until initialized.
        /// </summary>
        public PackDataSource Model { get; private set; }

        /// <summary>
        /// Makes the world active when it exists and is open (else there is no active world) and shows its packs.
        /// </summary>
        public async Task InitializeAsync(int worldId, string worldName)
        {
            await _manager.InitializeAsync();
            var progress = _manager.UserProgressService;
            var world = _manager.WorldsSettingsService.GetWorld(worldId.ToString(CultureInfo.InvariantCulture));
            if (world != null && !progress.IsWorldUnlocked(world))
                world = null;
            _manager.WorldsSettingsService.ActiveWorld = world;
            Model = new PackDataSource
            {
                WorldName = worldName,
                Items = world == null
                    ? new PackItem[0]
                    : world.Packs.Select(pack => new PackItem
                    {
                        Pack = pack,
                        Stars = progress.GetStarsInPack(world.Id, pack),
                        IsLocked = !progress.IsPackUnlocked(world, pack),
                        HasCrown = progress.HasCrown(world, pack)
                    }).ToList()
            };
            RaisePropertyChanged(nameof(Model));
        }

        /// <summary>
        /// The user taps a pack: an open one becomes active and the page is asked for its challenges.
        /// </summary>
        public void Open(PackItem item)
        {
            if (item.IsLocked)
                return;
            PlayClick();
            _manager.SelectPack(item.Pack);
            Model.Open(item.Pack);
        }
    }
}
