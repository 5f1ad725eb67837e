/*
 * Gets the daily challenges lobby ready and handles its back button. Initialize first reads the
 * network service's mandatory-update flag. When the flag is set, it shows the update popup through
 * StartFlowManager, completes Initialization and sends the user to the main page through the
 * challenge manager. Otherwise it loads the manager on the first visit only, then completes
 * Initialization. Back also goes through the manager's GoMainPage.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Torrarex.Solitaire.Services;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.DailyChallenges;

namespace Torrarex.Solitaire.ViewModel.DailyChallengePage
{
    /// <summary>
    /// The daily challenges lobby page: loads the challenges and the user's progress, or, when the
    /// manifest requires an update, shows the update popup and goes back to the main page.
    /// </summary>
    public class DailyChallengePageViewModel : NavigationAwareViewModelBase, ILongOperation, IDisposable
    {
        private readonly NetworkService _networkService;
        private readonly StartFlowManager _startFlowManager;

        public DailyChallengePageViewModel(DailyChallengeContext dailyChallengeContext, INavigationManager navigationManager,
            DailyChallengePopupService dailyChallengePopupService, AudioManager audioManager, KeyboardProcessor keyboardProcessor,
            NetworkService networkService, StartFlowManager startFlowManager)
            : base(navigationManager, keyboardProcessor)
        {
            DailyChallengeContext = dailyChallengeContext;
            DailyChallengePopupService = dailyChallengePopupService;
            AudioManager = audioManager;
            _networkService = networkService;
            _startFlowManager = startFlowManager;
            BackClickCommand = new RelayCommand(GoBack);
        }

        public DailyChallengeContext DailyChallengeContext { get; }

        public DailyChallengePopupService DailyChallengePopupService { get; }

        /// <summary>
        /// Null when no popup service was given, so a binding to it gets null instead of an
        /// exception.
        /// </summary>
        public IPopupService PopupService => DailyChallengePopupService?.PopupService;

        public AudioManager AudioManager { get; }

        public ICommand BackClickCommand { get; }

        /// <summary>
        /// Completed by InitializeFinished on both paths of Initialize. Anything awaiting the
        /// lobby's setup is released even when the update popup turns the user away.
        /// </summary>
        public LongOperationAwaiter Initialization { get; } = new LongOperationAwaiter();

        /// <summary>
        /// Loads the challenges and the user's progress on the first visit (<paramref name="isFirstTime"/>);
        /// a return to the lobby keeps what the manager holds.
        /// </summary>
        public async Task Initialize(bool isFirstTime)
        {
            var manager = DailyChallengeContext.DailyChallengeManager;
            if (_networkService.MandatoryUpdateRequired)
            {
                await _startFlowManager.ShowMandatoryRequiredPopup("MandatoryUpdateMay2015_Text");
                // Completed before the manager leaves for the main page, so waiters are released
                // on this path too.
                InitializeFinished();
                manager.GoMainPage();
                return;
            }

            // A return visit skips LoadAsync and keeps the challenges and progress the manager
            // already holds.
            if (isFirstTime)
            {
                await manager.LoadAsync();
            }
            InitializeFinished();
        }

        public void InitializeFinished() => Initialization.Completed();

        /// <summary>
        /// Disposing only runs the base Cleanup.
        /// </summary>
        public void Dispose() => Cleanup();

        protected override void GoBack()
        {
            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            DailyChallengeContext.DailyChallengeManager.GoMainPage();
        }
    }
}
