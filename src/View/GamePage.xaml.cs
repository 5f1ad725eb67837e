/*
 * Hosts a running game and ties its view model to the page's controls. OnNavigatedTo takes the
 * view model from DataContext and wires callbacks, events and a keyboard inhibitor. It then waits
 * for the static GameStoppedTask and starts the game with the navigation parameters and a map of
 * page-side actions. OnNavigatingFrom stops the game, clears the GUI render target and completes
 * that task. This pairing makes a new game start only after the previous page's stop and cleanup
 * have finished.
 */
using System;
using System.Collections.Generic;
using Windows.UI.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;
using Torrarex.GameEngine.Core;
using Torrarex.Win10.StarClub.Helpers;

namespace Torrarex.Solitaire.View
{
    public sealed partial class GamePage : PageBase, INotSafePage
    {
        /// <summary>
        /// Assigned from DataContext in OnNavigatedTo, and every handler below reads it, so they
        /// rely on that navigation having run first.
        /// </summary>
        private GamePageViewModel _viewModel;

        public GamePage()
        {
            this.InitializeComponent();
            GameEndControl.AdsClicked = OnAdsClicked;
            // The end screen's statistics open the statistics page.
            UiHelper.FindChild<StackPanel>(GameEndControl, "StatItemsPanel").Tapped += (sender, e) => ShowStats();
        }

        private void UpdateContent()
        {
            // Pushes the menu panel down by the navigation buttons' current rendered height, so
            // the panel opens below them; ActualHeight is read at each call and reflects the
            // latest layout pass.
            GameMenuPanel.Margin = new Thickness(0,
                UiHelper.FindChild<Viewbox>(GameUI, "NavigationButtonsControlName").ActualHeight, 0, 0);
        }

        private void ShowStats()
        {
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
            _viewModel.NavigationManager.Navigate(typeof(StatisticsPage));
        }

        protected override async void OnNavigatedTo(NavigationEventArgs e)
        {
            _viewModel = (GamePageViewModel)DataContext;
            _viewModel.CheckStartFue = this.StartFueFromDecision;
            _viewModel.HidePreloaderAction = Service.PreloaderService.HidePreloadControl;
            _viewModel.NavigationManager.AttachRenderPanel(_viewModel.GameRenderer.RenderPanel);
            _viewModel.GameEndVisisbilityChanged += ViewModelOnGameEndVisisbilityChanged;
            _viewModel.HideMenu += OnHideEvent;
            _viewModel.KeyboardProcessor.AddInhibitor(GameEndControl, "game end dialog");

            // The previous instance completes this task at the end of OnNavigatingFrom, so this
            // start waits until the earlier StopGame and render-target cleanup are done before
            // resetting the task for the next cycle.
            await GamePageViewModel.GameStoppedTask;
            GamePageViewModel.ResetGameStoppedTask();

            // Values are typed as MulticastDelegate so that both plain Actions and the
            // EventHandler<TipEventArgs> for tips fit in one map handed to StartGame.
            Dictionary<GamePageViewModelActions, MulticastDelegate> actions = new Dictionary<GamePageViewModelActions, MulticastDelegate>
            {
                {GamePageViewModelActions.BackNavigation, new Action(this.ProcessBackNavigation)},
                {GamePageViewModelActions.TriggerTip, new EventHandler<TipEventArgs>(this.TipControl.TriggerTip)},
                {GamePageViewModelActions.OpenSettings, new Action(this.OpenOptionsFlyout)}
            };

            // A null parameter passes through the cast, and the null-conditional accesses below
            // then give null mode, theme and params.
            ClassicGamePlayNavigationArgs gameStartData = (ClassicGamePlayNavigationArgs)e.Parameter;

            _viewModel.StartGame(gameStartData?.Mode,
                gameStartData?.Theme,
                gameStartData?.Params,
                actions,
                async () => await UITask.Run(() =>
                {
                    GamePageViewModel.TurnOffEngineGui(gameStartData?.Mode);
                    GameUI.Setup();
                })
            );
        }

        private void OnHideEvent(object sender, EventArgs e)
        {
            if (GameMenuPanel.Visibility == Visibility.Visible)
            {
                GameMenuPanel.Toggle();
            }
        }

        private void ViewModelOnGameEndVisisbilityChanged(object sender, bool b)
        {
            // The game UI's enabled state follows the flag raised by the view model.
            GameUI.IsEnabled = b;
        }

        private void OpenOptionsFlyout()
        {
            GameMenuPanel.Toggle();
            UpdateContent();
        }

        protected override async void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            // Turns pointer contact and barrel-button feedback back on as the page is left.
            PointerVisualizationSettings.GetForCurrentView().IsContactFeedbackEnabled = true;
            PointerVisualizationSettings.GetForCurrentView().IsBarrelButtonFeedbackEnabled = true;
            // The order matters: stop the game, clear the render target, then complete the task
            // that a waiting OnNavigatedTo resumes on.
            await _viewModel.StopGame();
            GamePageViewModel.ClearGuiRenderTarget();
            GamePageViewModel.CompleteGameStoppedTask();
        }

        private void ProcessBackNavigation()
        {
            // Holds UpdateRenderLock.Instance while the sound and back command run, so they cannot
            // interleave with other code taking the same lock.
            lock (UpdateRenderLock.Instance)
            {
                this._viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
                this._viewModel.BackClickCommand.Execute(null);
            }
        }

        private void OnAdsClicked()
        {
            _viewModel.OnAdsClick();
        }

        private void StartFueFromDecision(List<string> stringTextKeys)
        {
            FueControl.StartFue(stringTextKeys);
        }
    }
}
