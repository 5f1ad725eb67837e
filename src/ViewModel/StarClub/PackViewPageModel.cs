using System;
using System.Linq;
using System.Threading.Tasks;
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
    /// The pack page view model.
    /// </summary>
    public class PackViewPageModel : CollectionViewModelBase, ILongOperation
    {
        /// <summary>
        /// Gets the star club manager.
        /// </summary>
        public IStarClubManager StarClubManager { get; private set; }

        /// <summary>
        /// Gets the initialization awaiter.
        /// </summary>
        public LongOperationAwaiter Initialization { get; } = new LongOperationAwaiter();

        /// <summary>
        /// Gets the pack control view model.
        /// </summary>
        public StarClubPackControlViewModel PackControlViewModel { get; private set; }

        /// <summary>
        /// Gets the go back command.
        /// </summary>
        public ICommand GoBackCommand { get; private set; }

        /// <summary>
        /// Gets the ads click command.
        /// </summary>
        public ICommand AdsClickCommand { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PackViewPageModel"/> class.
        /// </summary>
        /// <param name="starClubManager">The star club manager instance.</param>
        /// <param name="navigationManager">The navigation manager instance.</param>
        /// <param name="audioManager">The AudioManager instance.</param>
        /// <param name="keyboardProcessor">The keyboard processor instance.</param>
        public PackViewPageModel(IStarClubManager starClubManager, INavigationManager navigationManager,
            AudioManager audioManager, KeyboardProcessor keyboardProcessor)
            : base(navigationManager, keyboardProcessor)
        {
            StarClubManager = starClubManager;
            AudioManager = audioManager;
            PackControlViewModel = new StarClubPackControlViewModel(starClubManager, audioManager, navigationManager,
                keyboardProcessor);
            GoBackCommand = new RelayCommand(GoBack);
            AdsClickCommand = new RelayCommand(OnAdsClickCommand);
        }

        /// <summary>
        /// Initializes asynchronous.
        /// </summary>
        /// <param name="worldId">The world identifier.</param>
        /// <param name="worldName">Name of the world.</param>
        public async Task InitializeAsync(int worldId, string worldName)
        {
            // The active world is read only after the control model finishes initializing. If
            // there is no active world, header, image and statistic keep their values, but
            // Initialization still completes.
            await PackControlViewModel.InitializeAsync(worldId, worldName);

            if (StarClubManager.WorldsSettingsService.ActiveWorld != null)
            {
                Header = StarClubManager.WorldsSettingsService.ActiveWorld.Name;
                ImageVisibility = Visibility.Visible;
                StarStatistic = GetStarsReceivedInWorld();
            }

            Initialization.Completed();
        }

        /// <summary>
        /// Precondition: the active world is non-null. The first figure is the user's progress for
        /// the world, the second is StarAmount from the matching settings entry, or 0 when there is
        /// none. 12 and 30 give "12/30".
        /// </summary>
        private string GetStarsReceivedInWorld()
        {
            var world = StarClubManager.WorldsSettingsService.ActiveWorld;
            var starMax = StarClubManager.UserProgressService.GetStarsProgress(world.Id);

            var worldSettings = GetWorldFromSettings(world.Id);
            int starCounter = 0;
            if (worldSettings != null)
            {
                starCounter = worldSettings.StarAmount;
            }
            return starMax + "/" + starCounter;
        }

        private World GetWorldFromSettings(string worldId)
        {
            // Matching uses ordinal string equality. The first entry wins if ids repeat, and null
            // is returned when none match.
            return StarClubManager.WorldsSettingsService.WorldsSettings.WorldsList.FirstOrDefault(world => worldId == world.Id);
        }

        /// <summary>
        /// Silently go back.
        /// </summary>
        public void SilentGoBack()
        {
            // Navigates back to the world page without the click sound. GoBack adds the sound and
            // then calls this.
            NavigationManager.GoBack(StarClubManager.WorldPageType);
        }

        /// <summary>
        /// Goes the back.
        /// </summary>
        protected override void GoBack()
        {
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            SilentGoBack();
        }

        /// <summary>
        /// Executes the ads click command.
        /// </summary>
        private async void OnAdsClickCommand()
        {
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            await Launcher.LaunchUriAsync(new Uri("http://aka.ms/casualgames"));
        }


        /// <summary>
        /// Performs the application-defined tasks associated with freeing, releasing, or 
        /// resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
