/*
 * Hosts a star club challenge game page. On navigation it takes the view model from DataContext,
 * attaches the renderer, builds the start control, waits for the previous game page to finish
 * stopping its game, then starts the game with page callbacks for back navigation, game end and
 * settings. While the start control is shown, keyboard input is inhibited and header buttons are
 * disabled, until the player either plays, which deals cards and enables input, or cancels, which
 * navigates back. Leaving the page restores pointer feedback, stops the game and completes the
 * shared stopped task that the next game page awaits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Solitaire.View.Controls;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Solitaire.ViewModel.StarClub;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Popup.Behaviour;
using Torrarex.Win10.Core.Threading;
using Torrarex.Win10.StarClub.Helpers;
using Torrarex.Win10.Xaml.Toolkit;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Torrarex.Win10.Xaml.Toolkit.Popup.View;
using Torrarex.GameEngine.Core;
using Windows.Foundation;
using Windows.UI.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Torrarex.Win10.Xaml.Toolkit.Controls.Layouts.GoalPopup;

namespace Torrarex.Solitaire.View.StarClub
{
    public sealed partial class StarClubGamePage : PageBase, INotSafePage
    {
        /// <summary>
        /// Assigned in OnNavigatedTo; RegisterSounds in OnLoaded dereferences it, so that path
        /// depends on OnNavigatedTo having already run.
        /// </summary>
        private StarClubGamePageViewModel _viewModel;
        private ConfirmationPopup _confirmationPopup;
        private ChallangeStartControl _challengeStartControl;
        /// <summary>
        /// Set to true once the player presses play; CanNavigateFrom shows its confirmation prompt
        /// only while this is true.
        /// </summary>
        private bool _goalPopupAnimationStarted;
        private readonly LayoutManager _layoutManager = new LayoutManager();
        private List<VisualStateGroup> _breakPointsVisualStateGroup;

        public StarClubGamePage()
        {
            InitializeComponent();
        }

        protected override void OnLoaded(object sender, RoutedEventArgs e)
        {
            RegisterSounds();

            // Disable pointer visualisation
            PointerVisualizationSettings visualizationSettings = PointerVisualizationSettings.GetForCurrentView();
            visualizationSettings.IsContactFeedbackEnabled = false;
            visualizationSettings.IsBarrelButtonFeedbackEnabled = false;
            // The visual state groups must be captured before InitializeLayouts, which hands them
            // to the layout manager.
            _breakPointsVisualStateGroup = VisualStateManager.GetVisualStateGroups(Root).ToList();
            InitializeLayouts();
            base.OnLoaded(sender, e);
        }

        private void InitializeLayouts()
        {
            // Both layouts are added before Register, and window size listening is switched on
            // last, after registration.
            _layoutManager.AddLayout(new State_1920());
            _layoutManager.AddLayout(new State_950());
            _layoutManager.Register(this, _breakPointsVisualStateGroup);
            _layoutManager.ListenWindowSizeChangeEvent = true;
        }

        private void RegisterSounds()
        {
            _viewModel.AudioManager.RegisterSound(Firework1.Name, Firework1);
        }
        private void UnregisterSounds()
        {
            _viewModel.AudioManager.UnregisterSound(Firework1.Name);
        }

        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            _viewModel = (StarClubGamePageViewModel)DataContext;

            vbGoal.DataContext = _viewModel;

            // The render panel is attached before the game starts, so the navigation manager
            // already holds it when StartGame runs.
            _viewModel.NavigationManager.AttachRenderPanel(_viewModel.GameRenderer.RenderPanel);

            CreateStartControl();

            _viewModel.GameStarted += OnGameStarted;
            _viewModel.GameRestarted += OnGameRestarted;

            // As on the daily challenge game page: the previous game page must have stopped its
            // game before this one starts.
            await GamePageViewModel.GameStoppedTask;
            // Resetting straight after the await gives this page a fresh task to complete in
            // OnNavigatingFrom.
            GamePageViewModel.ResetGameStoppedTask();

            var actions = new Dictionary<GamePageViewModelActions, MulticastDelegate>
            {
                { GamePageViewModelActions.BackNavigation, new Action(() => ProcessBackNavigation()) },
                { GamePageViewModelActions.GameEndNavigation, new Action(GameEndProcessBackNavigation) },
                { GamePageViewModelActions.GameEndNavigationCollect, new Action(GameEndProcessCollectAndBackNavigation) },
                { GamePageViewModelActions.OpenSettings, new Action(OpenOptionsFlyout) }
            };
            // The cast throws InvalidCastException if the navigation parameter is a non-null
            // object of another type.
            _viewModel.StartGame((StarClubGamePlayNavigationArgs)e.Parameter, actions);
        }

        private void OnPageLayoutUpdate(object sender, object e)
        {
            UpdateContent();
        }

        private void CreateStartControl()
        {
            // On a restart, the old control is removed and its handlers detached first, so it can
            // no longer raise events into this page.
            if (_challengeStartControl != null)
            {
                StartControlContainer.Children.Remove(_challengeStartControl);
                _challengeStartControl.DetachEvents(OnClickPlayChallenge, GoalControlOnCancelButtonClick, OnGoalPopupAnimationCompleted, GoalControlPlaySound);
            }

            _challengeStartControl = ChallangeStartControl.RecreateControl(_viewModel);
            _challengeStartControl.AttachEvents(OnClickPlayChallenge, GoalControlOnCancelButtonClick, OnGoalPopupAnimationCompleted, GoalControlPlaySound);

            StartControlContainer.Children.Add(_challengeStartControl);

            // The new control is registered as a keyboard inhibitor and starts inhibiting at once;
            // StopInhibit is called when play or cancel is pressed.
            _viewModel.KeyboardProcessor.AddInhibitor(_challengeStartControl, "star club goal dialog");
            _challengeStartControl.StartInhibit();
        }

        private void OnPageSizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateContent();
        }

        private void UpdateContent()
        {
            // The menu panel is pushed down by the height of the navigation Viewbox; if that
            // Viewbox cannot be found yet, the margin is left unchanged.
            Viewbox viewbox = UiHelper.FindChild<Viewbox>(GameDCUI, "NavigationButtonsControlName");
            if (viewbox == null)
            {
                return;
            }

            var height = viewbox.ActualHeight;
            GameMenuPanel.Margin = new Thickness(0, height, 0, 0);
        }

        private void OpenOptionsFlyout()
        {
            GameMenuPanel.Toggle();
            UpdateContent();
        }

        protected override async void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            // Restores the pointer feedback that OnLoaded turned off.
            Windows.UI.Input.PointerVisualizationSettings.GetForCurrentView().IsContactFeedbackEnabled = true;
            Windows.UI.Input.PointerVisualizationSettings.GetForCurrentView().IsBarrelButtonFeedbackEnabled = true;
            UnregisterSounds();
            // The game is fully stopped before the stopped task is completed, so a following game
            // page cannot start while this game is still running.
            await _viewModel.StopGame();
            GamePageViewModel.ClearGuiRenderTarget();
            GamePageViewModel.CompleteGameStoppedTask();
        }

        private void OnDebugConsoleVisibilityChanged(bool visible)
        {
            // Game input stays off while the debug console is visible.
            _viewModel.ToggleInput(!visible);
        }

        public override async Task<bool> CanNavigateFrom()
        {
            // The prompt appears only when none is already open and play has begun; every other
            // case returns false, and ProcessBackNavigation then returns without navigating.
            if (_confirmationPopup == null && _goalPopupAnimationStarted)
            {
                _confirmationPopup =
                    new ConfirmationPopup(
                        new GamePauseBehaviour(_viewModel.GamePlay), _viewModel.GamePagePopupService)
                    {
                        MessageBodyText = LocalizationManager.Instance.GetLocalizedString("Restart_Game_Warning_NoLossWarning/Text"),
                        HeaderText = LocalizationManager.Instance.GetLocalizedString("WarningHeader"),
                        ImageSource = ArkPopUp.WarningImagePath
                    };

                var result = await _confirmationPopup.ShowModalAsync(_viewModel.GamePagePopupService);
                // Clearing the field lets a later call show a new prompt.
                _confirmationPopup = null;

                // Navigation proceeds only when the popup's string result is exactly
                // "ConfirmationResult.Continue".
                return result == "ConfirmationResult.Continue";
            }
            return false;
        }

        private void OnGameStarted(object sender, EventArgs e)
        {
            GamePageViewModel.TurnOffEngineGui(_viewModel.GameModeName);
            // Setup and the button disabling run through UITask, and Wait blocks this handler
            // until they finish, before game input is switched off to wait for the play button.
            UITask.Run(() =>
            {
                GameDCUI.Setup(_viewModel.GetChallengeType(), _challengeStartControl);
                EnableUIButtons(false);
            }).Wait();

            _viewModel.ToggleInput(false);
        }

        private void OnGameRestarted(object sender, EventArgs e)
        {
            // disable ui buttons while goal control animation playing
            CreateStartControl();

            UITask.Run(() =>
            {
                EnableUIButtons(false);
            }).Wait();
        }

        private void GameEndProcessBackNavigation()
        {
            _viewModel.CancelButtonClickCommand.Execute(new EventArgs());
        }

        private void GameEndProcessCollectAndBackNavigation()
        {
            _viewModel.CollectButtonClickCommand.Execute(new EventArgs());
        }

        /// <summary>
        /// When canceledByAd is true the confirmation prompt is skipped; the back navigation action
        /// passes nothing, so the prompt check runs.
        /// </summary>
        private async void ProcessBackNavigation(bool canceledByAd = false)
        {
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);

            if (!canceledByAd)
            {
                var canNavigate = await CanNavigateFrom();
                if (!canNavigate)
                    return;
            }

            // The cancel command runs under UpdateRenderLock.Instance, so it cannot overlap any
            // other code holding that same lock.
            lock (UpdateRenderLock.Instance)
                SimpleBackNavigation();
        }

        private void SimpleBackNavigation()
        {
            _viewModel.CancelButtonClickCommand.Execute(new EventArgs());
        }

        private void OnClickPlayChallenge(object sender, EventArgs e)
        {
            // Marking play as begun makes later back navigation ask for confirmation.
            _goalPopupAnimationStarted = true;
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
            _viewModel.InitDealCards();
            _viewModel.ToggleInput(true);

            // Keyboard inhibition ends only after cards are dealt and input is enabled.
            _challengeStartControl.StopInhibit();

            // enable ui buttons
            EnableUIButtons(true);
        }

        private void GoalControlPlaySound(MediaElement sound)
        {
            _viewModel?.AudioManager.PlaySound(sound);
        }

        private void GoalControlOnCancelButtonClick(object sender, EventArgs e)
        {
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);

            // Cancelling from the start control navigates back directly, without the confirmation
            // that CanNavigateFrom would show.
            SimpleBackNavigation();

            _challengeStartControl.StopInhibit();

            // enable ui buttons
            EnableUIButtons(true);
        }

        private void OnGoalPopupAnimationCompleted(object sender, EventArgs e)
        {
            // Tab navigation in the start control is set to Local only after its animation has
            // completed.
            _challengeStartControl.TabNavigation = KeyboardNavigationMode.Local;
        }

        private void EnableUIButtons(bool enable)
        {
            // Both controls are found by name inside GameDCUI, and a control that is not found is
            // skipped.
            var footerButtons = UiHelper.FindChild<UserControl>(GameDCUI, "FooterButtons");
            var navigationUC = UiHelper.FindChild<UserControl>(GameDCUI, "NavigationButtons");

            if (footerButtons != null)
            {
                footerButtons.IsEnabled = enable;
            }

            if (navigationUC != null)
            {
                navigationUC.IsEnabled = enable;
            }
        }
    }
}
