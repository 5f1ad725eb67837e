/*
 * Hosts a daily challenge game and its goal dialog, and links page navigation to the game's
 * lifecycle. OnNavigatedTo takes the view model from DataContext, subscribes to its start and
 * restart events and builds the goal dialog. It then waits for the shared game-stopped task before
 * starting the game with a map of page actions. The dialog's play handler deals the cards and
 * enables input, while its cancel handler navigates back. Leaving the page stops the game and
 * completes the stopped task, which the next game page awaits.
 */
namespace Torrarex.Solitaire.View
{
    using Torrarex.GameEngine.Core;
    using Torrarex.Solitaire.Localization;
    using Torrarex.Solitaire.Core.Navigation;
    using Torrarex.Solitaire.Navigation;
    using Torrarex.Solitaire.View.Controls;
    using Torrarex.Solitaire.View.Controls.GameDCUI;
    using Torrarex.Solitaire.ViewModel.GamePage;
    using Torrarex.Win10.Core.Audio;
    using Torrarex.Win10.Core.Input;
    using Torrarex.Win10.Core.Localization;
    using Torrarex.Win10.Core.Logging;
    using Torrarex.Win10.Core.ModelParameters;
    using Torrarex.Win10.Core.Mvvm;
    using Torrarex.Win10.Core.Navigation;
    using Torrarex.Win10.Core.Popup.Base;
    using Torrarex.Win10.Core.Popup.Behaviour;
    using Torrarex.Win10.Core.Services.IAPManager.Base;
    using Torrarex.Win10.Core.Services.SoundsManager;
    using Torrarex.Win10.Core.Services.SoundsManager.Base;
    using Torrarex.Win10.Core.Threading;
    using Torrarex.Win10.StarClub.Helpers;
    using Torrarex.Win10.Xaml.Toolkit;
    using Torrarex.Win10.Xaml.Toolkit.Controls;
    using Torrarex.Win10.Xaml.Toolkit.Controls.Layouts.GoalPopup;
    using Torrarex.Win10.Xaml.Toolkit.Popup.View;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Windows.UI.Input;
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Input;
    using Windows.UI.Xaml.Media.Imaging;
    using Windows.UI.Xaml.Navigation;

    public sealed partial class DailyChallengeGamePage : PageBase, INotSafePage
    {
        /// <summary>
        /// Switches between the two breakpoint layouts that InitializeLayouts adds, following
        /// window size changes.
        /// </summary>
        private readonly LayoutManager _layoutManager = new LayoutManager();
        private ViewModel.GamePage.DailyChallengeGamePageViewModel _viewModel;
        private ConfirmationPopup _confirmationPopup;
        /// <summary>
        /// The goal dialog; CreateStartControl discards it and builds a new one on every game start
        /// and restart.
        /// </summary>
        private ChallangeStartControl _challengeStartControl;
        /// <summary>
        /// Set by the play button and never reset here; CanNavigateFrom returns false while it is
        /// false, so ProcessBackNavigation does nothing before play.
        /// </summary>
        private bool _goalPopupAnimationStarted;

        /// <summary>
        /// Filled in OnLoaded from the Root element and handed to the layout manager.
        /// </summary>
        private List<VisualStateGroup> _breakPointsVisualStateGroup;

        public DailyChallengeGamePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OnNavigatedTo has taken the view model by then: the sounds are registered and the
        /// breakpoint layouts bound to the page's visual states.
        /// </summary>
        protected override void OnLoaded(object sender, RoutedEventArgs e)
        {
            RegisterSounds();
            // Pointer feedback stays off while this page is shown; OnNavigatingFrom turns both
            // settings back on.
            PointerVisualizationSettings.GetForCurrentView().IsContactFeedbackEnabled = false;
            PointerVisualizationSettings.GetForCurrentView().IsBarrelButtonFeedbackEnabled = false;
            // Must be set before InitializeLayouts, because Register receives this list.
            _breakPointsVisualStateGroup = VisualStateManager.GetVisualStateGroups(Root).ToList();
            InitializeLayouts();
            base.OnLoaded(sender, e);
        }

        private void InitializeLayouts()
        {
            this._layoutManager.AddLayout(new State_1920());
            this._layoutManager.AddLayout(new State_950());
            // Register comes after both AddLayout calls so that both layouts are bound to the
            // visual state groups.
            this._layoutManager.Register(this, this._breakPointsVisualStateGroup);
            this._layoutManager.ListenWindowSizeChangeEvent = true;
        }

        private void DailyChallengeGamePage_LayoutUpdate(object sender, object e)
        {
            UpdateContent();
        }

        private void RegisterSounds()
        {
            // Registered under the element's own Name, the key UnregisterSounds later removes in
            // OnNavigatedFrom.
            _viewModel.AudioManager.RegisterSound(Firework1.Name, Firework1);
        }

        private void UnregisterSounds()
        {
            _viewModel.AudioManager.UnregisterSound(Firework1.Name);
        }

        private void DailyChallengeGamePage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateContent();
        }

        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            // The cast throws InvalidCastException unless DataContext already holds a
            // DailyChallengeGamePageViewModel.
            _viewModel = (ViewModel.GamePage.DailyChallengeGamePageViewModel) this.DataContext;
            _viewModel.GameStarted += this.OnGameStarted;
            _viewModel.GameRestarted += this.OnGameRestarted;

            _viewModel.NavigationManager.AttachRenderPanel(_viewModel.GameRenderer.RenderPanel);

            // Built before the game starts, so OnGameStarted can pass this control to
            // GameDCUI.Setup.
            CreateStartControl();

            // Waits for the stopped task that OnNavigatingFrom completes, then resets it so the
            // next departure completes a fresh one.
            await GamePageViewModel.GameStoppedTask;
            GamePageViewModel.ResetGameStoppedTask();

            // Page actions the view model can trigger: back navigation with confirmation, game-end
            // navigation without it, and toggling the settings panel.
            var dic = new Dictionary<GamePageViewModelActions, MulticastDelegate>
            {
                { GamePageViewModelActions.BackNavigation, new Action(() => ProcessBackNavigation()) },
                { GamePageViewModelActions.GameEndNavigation, new Action(GameEndProcessBackNavigation) },
                { GamePageViewModelActions.OpenSettings, new Action(OpenOptionsFlyout) }
            };

            // The navigation parameter must be a DailyChallengeGamePlayNavigationArgs, or the cast
            // throws.
            var dailyChallengeGamePlayNavigationArgs = (DailyChallengeGamePlayNavigationArgs)e.Parameter;
            _viewModel.StartGame(dailyChallengeGamePlayNavigationArgs, dic);
        }

        protected override async void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            PointerVisualizationSettings.GetForCurrentView().IsContactFeedbackEnabled = true;
            PointerVisualizationSettings.GetForCurrentView().IsBarrelButtonFeedbackEnabled = true;

            // The game must finish stopping before the render target is cleared and the stopped
            // task completed, because the next OnNavigatedTo starts its game once that task
            // completes.
            await _viewModel.StopGame();
            //Since the deactivation is no longer guarenteed - need to inform GamePageViewModel in other ways
            GamePageViewModel.ClearGuiRenderTarget();
            GamePageViewModel.CompleteGameStoppedTask();
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            UnregisterSounds();
            base.OnNavigatedFrom(e);
        }

        private void UpdateContent()
        {
            // The Viewbox is looked up by name inside GameDCUI; until it exists the method returns
            // and the margin stays unchanged.
            var challengePanelControl = UiHelper.FindChild<Viewbox>(this.GameDCUI, "NavigationButtonsControlName");

            if (challengePanelControl == null)
            {
                return;
            }

            // Pushes the menu panel below the challenge panel. For example, a panel 120 pixels
            // high gives a top margin of 120.
            GameMenuPanel.Margin = new Thickness(0, challengePanelControl.ActualHeight, 0, 0);
        }

        private void CreateStartControl()
        {
            // On restart, the old dialog is removed and its handlers detached, so the discarded
            // control no longer calls into the page.
            if (_challengeStartControl != null)
            {
                StartControlContainer.Children.Remove(_challengeStartControl);

                this._challengeStartControl.DetachEvents(this.OnClickPlayChallenge, this.GoalControlOnCancelButtonClick, this.OnGoalPopupAnimationCompleted, this.GoalControlPlaySound);
            }

            _challengeStartControl = ChallangeStartControl.RecreateControl(_viewModel);

            this._challengeStartControl.AttachEvents(this.OnClickPlayChallenge, this.GoalControlOnCancelButtonClick, this.OnGoalPopupAnimationCompleted, this.GoalControlPlaySound);

            StartControlContainer.Children.Add(_challengeStartControl);

            // The control is registered as a keyboard inhibitor under a label. StartInhibit begins
            // the inhibition that the play and cancel handlers end with StopInhibit.
            this._viewModel.KeyboardProcessor.AddInhibitor(_challengeStartControl, "daily challenge goal dialog");
            this._challengeStartControl.StartInhibit();
        }

        private void GoalControlPlaySound(MediaElement sound)
        {
            // The null-conditional skips playback when no view model has been taken yet.
            this._viewModel?.AudioManager.PlaySound(sound);
        }

        private void OnGameRestarted(object sender, EventArgs e)
        {
            // A restarted game gets a fresh goal dialog, and the footer and navigation buttons
            // stay disabled until play or cancel.
            CreateStartControl();

            // Wait blocks the caller until the UI work has finished.
            UITask.Run(() =>
            {
                EnableUIButtons(false);
            }).Wait();
        }

        private void OpenOptionsFlyout()
        {
            GameMenuPanel.Toggle();
            UpdateContent();
        }

        private void OnGameStarted(object sender, EventArgs eventArgs)
        {
            GamePageViewModel.TurnOffEngineGui(_viewModel.GameModeName);

            UITask.Run(() =>
            {
                // Setup receives the challenge type and the current goal dialog. Then the
                // preloader is hidden and the buttons stay disabled until the dialog is answered.
                GameDCUI.Setup(this._viewModel.GetChallengeType(), this._challengeStartControl);
                Preloader.Hide();
                EnableUIButtons(false);
            }).Wait();

            // Game input stays off until OnClickPlayChallenge turns it on.
            _viewModel.ToggleInput(false);
        }

        private void GameEndProcessBackNavigation()
        {
            // Goes straight to the cancel command, without the click sound and confirmation that
            // ProcessBackNavigation uses.
            _viewModel.CancelButtonClickCommand.Execute(new EventArgs());
        }

        private void GoalControlOnCancelButtonClick(object sender, EventArgs e)
        {
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);

            SimpleBackNavigation();
            // The dialog closes without play, so inhibition ends and the buttons are enabled
            // again.
            this._challengeStartControl.StopInhibit();

            EnableUIButtons(true);
        }

        private void SimpleBackNavigation()
        {
            _viewModel.CancelButtonClickCommand.Execute(new EventArgs());
        }

        private async void ProcessBackNavigation(bool canceledByAd = false)
        {
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);

            // canceledByAd skips the confirmation. The action map calls this without an argument,
            // so there CanNavigateFrom decides.
            var processNavigation = canceledByAd || await CanNavigateFrom();
            if (processNavigation)
            {
                // Holding UpdateRenderLock.Instance keeps the navigation from running during a
                // game engine render update.
                lock (UpdateRenderLock.Instance) //sync with gameengine
                {
                    SimpleBackNavigation();
                }
            }
        }

        public override async Task<bool> CanNavigateFrom()
        {
            var result = false;

            // A confirmation is shown only after play was clicked and none is already open. In
            // every other case false is returned and navigation does not proceed.
            if (_confirmationPopup == null && this._goalPopupAnimationStarted)
            {
                this._confirmationPopup = new ConfirmationPopup(new GamePauseBehaviour(_viewModel.GamePlay), this._viewModel.DCPopupService.PopupService)
                {
                    MessageBodyText = LocalizationManager.Instance.GetLocalizedString("Restart_Game_Warning_NoLossWarning/Text"),
                    HeaderText = LocalizationManager.Instance.GetLocalizedString("WarningHeader"),
                    ImageSource = ArkPopUp.WarningImagePath
                };

                var res = await this._confirmationPopup.ShowModalAsync(this._viewModel.DCPopupService.PopupService);
                // Cleared after the popup closes, so a later back request can open a new one.
                this._confirmationPopup = null;

                // Only the exact result string "ConfirmationResult.Continue" allows navigation;
                // any other result keeps the page.
                result = res == "ConfirmationResult.Continue";
            }

            return result;
        }

        private void AppBarOnClosed(object sender, object e)
        {
            _viewModel.AppBarOnClosed();
        }

        private void AppBarOnOpened(object sender, object e)
        {
            _viewModel.AppBarOnOpened();
        }

        private void OnClickPlayChallenge(object sender, EventArgs e)
        {
            // HACK this is only here because the action query sometimes takes a few frames to update
            //so sometimes the goal dialog's "play" button isn't disabled at the right time
            //if the goal popup action query isn't ready, it's impossible to cancel the game
            //to cancel the game before this, you have to go the game choosing screen
            _goalPopupAnimationStarted = true;
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
            // Dealing the cards and enabling input start play. Ending inhibition and enabling the
            // buttons then returns the keyboard and controls to the game.
            _viewModel.InitDealCards();
            _viewModel.ToggleInput(true);
            this._challengeStartControl.StopInhibit();
            EnableUIButtons(true);
        }

        private void OnGoalPopupAnimationCompleted(object sender, EventArgs e)
        {
            // Once the goal animation ends, Tab order is worked out within the dialog's own
            // subtree.
            this._challengeStartControl.TabNavigation = KeyboardNavigationMode.Local;
        }

        private void EnableUIButtons(bool enable)
        {
            // Both controls are found by name inside GameDCUI; any that is not found is skipped.
            var footerButtonsControl = UiHelper.FindChild<UserControl>(this.GameDCUI, "FooterButtons");
            var navigationButtonsControl = UiHelper.FindChild<UserControl>(this.GameDCUI, "NavigationButtons");

            if (footerButtonsControl != null)
            {
                footerButtonsControl.IsEnabled = enable;
            }

            if (navigationButtonsControl != null)
            {
                navigationButtonsControl.IsEnabled = enable;
            }
        }
    }
}
