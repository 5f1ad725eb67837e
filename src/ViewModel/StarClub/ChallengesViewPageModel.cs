using System;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Windows.System;
using Windows.UI.Xaml;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.Models;
using Torrarex.Win10.StarClub.ViewModels;

namespace Torrarex.Solitaire.ViewModel.StarClub
{
    /// <summary>
    /// The view model for the challenges page.
    /// </summary>
    public class ChallengesViewPageModel : CollectionViewModelBase, ILongOperation
    {
        /// <summary>
        /// Gets the ads click command.
        /// </summary>
        public ICommand AdsClickCommand { get; private set; }

        /// <summary>
        /// Gets the go back command.
        /// </summary>
        public ICommand GoBackCommand { get; private set; }

        /// <summary>
        /// Gets the StarClubManager.
        /// </summary>
        public IStarClubManager StarClubManager { get; private set; }

        /// <summary>
        /// Gets the challenges control view model.
        /// </summary>
        public StarClubChallengesControlViewModel ChallengesControlViewModel { get; private set; }

        /// <summary>
        /// Gets the initialization awaiter.
        /// </summary>
        public LongOperationAwaiter Initialization { get; } = new LongOperationAwaiter();

        /// <summary>
        /// Initializes a new instance of the <see cref="ChallengesViewPageModel"/> class.
        /// </summary>
        /// <param name="context">The StarClubManager instance.</param>
        /// <param name="navigationManager">The navigation manager instance.</param>
        /// <param name="audioManager">The AudioManager instance.</param>
        /// <param name="keyboardProcessor">The keyboard processor instance.</param>
        public ChallengesViewPageModel(IStarClubManager context, INavigationManager navigationManager, AudioManager audioManager, KeyboardProcessor keyboardProcessor)
            : base(navigationManager, keyboardProcessor)
        {
            StarClubManager = context;
            AudioManager = audioManager;
            AdsClickCommand = new RelayCommand(OnAdsClickCommand);
            GoBackCommand = new RelayCommand(OnGoBackCommandExecute);
            ChallengesControlViewModel = new StarClubChallengesControlViewModel(context, audioManager, navigationManager, keyboardProcessor);
            // The background colour is read once, at construction; later changes to the data
            // source do not reach this page.
            BackgroundColor = StarClubManager.DataSource.BackgroundColor;
        }

        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public void Initialize()
        {
            // The control model is initialized first because the header is read from it. Completed
            // is signalled last, so anything awaiting Initialization sees the header and statistic
            // already set.
            ChallengesControlViewModel.Initialize();
            Header = ChallengesControlViewModel.GetLocalizedPackName();
            ImageVisibility = Visibility.Visible;
            StarStatistic = GetStarProgress(StarClubManager.WorldsSettingsService.ActivePack);
            Initialization.Completed();
        }

        /// <summary>
        /// Builds "earned/max", where max is the sum of challenge difficulties. Challenges of
        /// difficulty 1, 2 and 3 with 4 stars earned give "4/6"; a pack with no challenges gives a
        /// max of 0.
        /// </summary>
        private string GetStarProgress(Pack pack)
        {
            var worldId = StarClubManager.WorldsSettingsService.ActiveWorld.Id;
            var stars = StarClubManager.UserProgressService.GetStarsInPack(worldId, pack);
            int max = pack.Challenges.Sum(challenge => challenge.ChallengeData.Difficulty);
            return string.Format(CultureInfo.CurrentCulture, "{0}/{1}", stars, max);
        }

        /// <summary>
        /// Updates the challenges based on the challenge id.
        /// </summary>
        /// <param name="challengeId">The challenge id.</param>
        public void UpdateChallenges(string challengeId)
        {
            ChallengesControlViewModel.UpdateChallenges(challengeId);
        }

        private void OnGoBackCommandExecute()
        {
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            NavigationManager.GoBack(StarClubManager.PackPageType);
        }

        /// <summary>
        /// The click sound plays before the launch is awaited, so feedback is not held up by the
        /// browser opening the promotion link.
        /// </summary>
        private async void OnAdsClickCommand()
        {
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            await Launcher.LaunchUriAsync(new Uri("http://aka.ms/casualgames"));
        }
    }
}
