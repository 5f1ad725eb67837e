/*
 * Starts a game session for one mode. It first checks for a mandatory update, then records the
 * page's actions and parameters. It then hands a local initialization routine to
 * SetupUpdateRenderTask, which awaits it inside the render task before the first frame. That
 * routine loads saved progress, animations and options, starts and deals the game, subscribes the
 * facade events that StopGame later removes, and completes Initialization.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Solitaire.Extensions;
using Torrarex.Solitaire.GameEnvironmentService;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Services;
using Torrarex.Solitaire.View.Controls;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Popup.Behaviour;
using Torrarex.Win10.Xaml.Toolkit.Popup.View;
using Microsoft.CasualGames;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Threading;
using Torrarex.Win10.Xaml.Toolkit.Controls;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
	public partial class GamePageViewModel
	{
        #region Initialization

		public virtual async Task StartGame(string gameModeName, string theme,
            Dictionary<string, string> gameParams,
			Dictionary<GamePageViewModelActions, MulticastDelegate> viewModelActions,
            Func<Task> hidePreloader)
        {
            // With a mandatory update pending, the game is not started. Initialization is still
            // completed so anything awaiting it resumes, and the page navigates back. StopGame
            // checks the same flag and skips its teardown.
            if (_networkService.MandatoryUpdateRequired)
            {
                await this._startFlowManager.ShowMandatoryRequiredPopup("MandatoryUpdateMay2015_Declined_ClassicModes_Text");
                Initialization.Completed();
                _navigationManager.GoBack(typeof(Torrarex.Solitaire.View.MainPage));
                return;
            }
            // Leaves the safe point that StopGame enters again at the end of the session.
            ManifestSafePointService.ExitSafePoint();
            PerfTracker.Instance.Report(EventMarkers.GameLoadStart, gameModeName);
            Analytics.Instance.Track(AnalyticsEvent.GameStarted, gameModeName);

            ViewModelActions = viewModelActions;
            GameModeName = gameModeName;
            GameParams = gameParams;
            
            // The BackNavigation entry must hold an Action, or this cast throws before the render
            // task is set up.
            BacknavigationCallback = (Action)viewModelActions[GamePageViewModelActions.BackNavigation];

            StatisticController.Initialize();

            Windows.UI.ViewManagement.ApplicationView.GetForCurrentView().SetDesiredBoundsMode(ApplicationViewBoundsMode.UseCoreWindow);

 		    GameEndVisibility = Visibility.Collapsed;

		    AppBarController.AppBarEnabled = true;
		    AppBarController.AppBarIsOpen = false;

            // Runs inside the render task ahead of its loop, so frames begin only after this
            // routine completes. If loading progress fails, options stays an empty string and
            // StartGame receives that instead.
            async Task InitFunc()
            {
                var options = string.Empty;
                try
                {
                    options = await GameProgress.Load(gameModeName);
                }
                catch (Exception)
                {
                    // Nothing to show here. guard code.
                }

                await GameAnimationService.Load();

                _gameOptionsService.AttachGamePlay(GamePlay);
                var common = await (_gameOptionsService?.LoadCommonOptions());
                var gameOptions = await (_gameOptionsService?.GetOrLoadOptions(gameModeName));

                // These four handlers are subscribed before GamePlay.StartGame, so events raised
                // while the game starts reach them. The rest are attached only after the cards are
                // dealt.
                GamePlay.OnTimeToShowFue += OnTimeToShowFue;
                GamePlay.OnSaveGameOptions += OnSaveGameOptions;
                GamePlay.OnShowOptInPopup += OnShowOptInPopup;
                GamePlay.OnNewGameStarted += OnNewGameStarted;

                var animations = GameAnimationService.GetDataByKey("GameEndAnimations");
                await GamePlay.StartGame(GameModeName, theme, GameParams, options, common, gameOptions, false, animations);
                // The preloader is hidden after the game has started but before the cards are
                // dealt.
                if (hidePreloader != null)
                {
                    await hidePreloader();
                }

                using (new ThresholdStopwatch(PerfTracker.Instance, "GamePlay.DealCards()", "GPVM"))
                {
                    GamePlay.DealCards();
                }

                GamePlay.OutOfTime += OnOutOfTime;
                GamePlay.OutOfMoves += OnOutOfMoves;
                GamePlay.GameOptionsChanged += OnOptionsChanged;
                GamePlay.MenuButtonPressed += OnMenuButtonPressed;
                GamePlay.BackButtonPressed += OnBackButtonPressed;
                GamePlay.NewDealButtonPressed += OnNewDealButtonPressed;
                GamePlay.GameRestartedEvent += OnGameRestarted;
                GamePlay.GameCompleted += OnSessionComplete;
                GamePlay.TipPresenting += OnTipPresenting;
                GamePlay.OnGameScenePostDraw += OnGameScenePostDraw;
                GamePlay.GameEndAnimationSelected += OnGameEndAnimationSelected;

                OnGameStarted();
                Initialization.Completed();
            }

            SetupUpdateRenderTask(InitFunc);
        }

        #endregion
    }
}
