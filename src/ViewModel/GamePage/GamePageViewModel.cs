/*
 * Holds the game page's dependencies, bindable state and render loop. The constructor stores the
 * injected services, binds the game-end commands and buttons to OnRetry, OnNewGame and OnGoBack,
 * and wires the app bar commands. SetupUpdateRenderTask starts a long-running task that runs an
 * initialization routine once. After that it repeats queued actions and a game update each frame,
 * paced toward 60 frames a second, until its token is cancelled. Localized labels are read once at
 * construction, the property setters raise change notifications for the view, and a static task
 * lets other code wait for the game to stop.
 */
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;
using Torrarex.Solitaire.GameEnvironmentService;
using Torrarex.Win10.Core.DataService.Statistics;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Windows.UI.Xaml.Controls;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using System.Threading.Tasks;
using Torrarex.GameEngine.Core;
using Torrarex.Solitaire.CardLogic;
using Torrarex.Solitaire.CardUI;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Services;
using Torrarex.Solitaire.View;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.PopupService;
using Torrarex.Win10.Core.RateGame;
using Torrarex.Win10.Core.Threading;
using Torrarex.Win10.Xaml.Toolkit.Popup.View;
using Microsoft.CasualGames;
using Windows.UI.Xaml;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using System.Threading;
using Torrarex.Solitaire.GameEnvironmentService.Animations;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.UserData;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
    public partial class GamePageViewModel : NavigationAwareViewModelBase, ILongOperation
    {
        /// <summary>
        /// A public field that StopGame and the handlers call without null checks, while
        /// GameRenderer below tolerates null.
        /// </summary>
        public ISolitaireGamePlayFacade GamePlay;
	    private GameProgressService GameProgress;
        protected IStatisticController StatisticController;
        protected readonly SafePointService ManifestSafePointService; // Please use it only for indicating page leaving

        protected IGameAnimationService GameAnimationService;
        private readonly INetworkService _networkService;
        #region Fields
        private readonly StartFlowManager _startFlowManager;
	    protected readonly IRateGame RateGameService;
	    private const int WinsNeededToShowRate = 5;
	    private readonly IGameOptionService _gameOptionsService;
	    private readonly IStatisticPresenter _statisticPresenter;
	    private readonly INavigationManager _navigationManager;
	    /// <summary>
	    /// The pending options change recorded by OnOptionsChanged and consumed by SaveGameOptions,
	    /// which clears _template after a successful save.
	    /// </summary>
	    private IGameTemplate _template;
	    private Supply _supply;
        protected Action BacknavigationCallback;
        protected Action GameEndnavigationCallback;

	    private RelayCommand _backClickCommand;
        private RelayCommand _adsClickCommand;
        private RelayCommand<bool> _visibilityChangedCommand;
        /// <summary>
        /// The task running the render loop and the source of its stop token. Both are created in
        /// SetupUpdateRenderTask, then disposed or cleared in StopGame.
        /// </summary>
        private Task updateRenderTask;
        private CancellationTokenSource cancellationTokenSource;
        #endregion

        public GamePageViewModel(ISolitaireGamePlayFacade gamePlay, 
	        GameProgressService gameProgress, 
            IGameOptionService gameOptionService, IStatisticController statisticController,
            IStatisticPresenter statisticPresenter, INavigationManager navigationManager, 
            IRateGame rateGame,
            IPopupService popupService, AudioManager audioManager, 
            KeyboardProcessor keyboardProcessor, SafePointService manifestSafePointService,
            IGameAnimationService gameAnimationService, INetworkService networkService,
    StartFlowManager startFlowManager) :
            base(navigationManager, keyboardProcessor)
        {
	        // Only stores the injected services; no game or render task starts until StartGame.
	        GamePlay = gamePlay;
	        GameProgress = gameProgress;
            StatisticController = statisticController;
            _gameOptionsService = gameOptionService;
            _statisticPresenter = statisticPresenter;
            _navigationManager = navigationManager;
            RateGameService = rateGame;

            ManifestSafePointService = manifestSafePointService;

            GamePagePopupService = popupService;
            AudioManager = audioManager;
            GameAnimationService = gameAnimationService;
            this._networkService = networkService;
            this._startFlowManager = startFlowManager;

            // The keys are the localized button titles. The collection initializer calls Add, so
            // two titles with the same localized text would throw ArgumentException here.
            GameEndCommands = new Dictionary<string, System.Windows.Input.ICommand>
            {
                { _retryGameButtonTitleContent, new RelayCommand(OnRetry) },
                { _startNewGameButtonTitleContent, new RelayCommand(OnNewGame) },
                { _homeButtonTitleContent, new RelayCommand(OnGoBack) },
            };
            InitializeGameendButtons();

            InitializeAppBar();
        }

        /// <summary>
        /// Creates three image buttons in order: new game in yellow, tagged Default, then home and
        /// retry in blue. Each has a 24-pixel right margin except the last. The style comes from
        /// application resources, and the as-cast yields null if that resource is not a Style.
        /// </summary>
        private void InitializeGameendButtons()
        {
            var buttonsList = new List<ImageButton>();

            buttonsList.Add(new ImageButton
            {
                Image = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_yellow_up.png")),
                ImageOver = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_yellow_over.png")),
                ImagePressed = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_yellow_down.png")),
                ImageDefault = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_yellow_up.png")),
                Command = new RelayCommand(OnNewGame),
                Tag = "Default",
                Content = new TextBlock()
                {
                    Text = _startNewGameButtonTitleContent,
                    VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center,
                    HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center,
                    FontFamily = new Windows.UI.Xaml.Media.FontFamily("Segoe UI Semibold"),
                    FontSize = 26.6 
                },

                Style = Windows.UI.Xaml.Application.Current.Resources["ImageButtonStyle"] as Style,
                Width = 196,
                Height = 80,
                Margin = new Windows.UI.Xaml.Thickness(0,0,24,0),
            });

            buttonsList.Add(new ImageButton
            {
                Image = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_up.png")),
                ImageOver = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_over.png")),
                ImagePressed = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_down.png")),
                ImageDefault = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_up.png")),
                Command = new RelayCommand(OnGoBack),
                Content = new TextBlock()
                {
                    Text = _homeButtonTitleContent,
                    VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center,
                    HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center,
                    FontFamily = new Windows.UI.Xaml.Media.FontFamily("Segoe UI Semibold"),
                    FontSize = 26.6 
                },
                Style = Windows.UI.Xaml.Application.Current.Resources["ImageButtonStyle"] as Style,
                Width = 192,
                Height = 80,
                Margin = new Windows.UI.Xaml.Thickness(0, 0, 24, 0),

            });

            buttonsList.Add(new ImageButton
            {
                Image = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_up.png")),
                ImageOver = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_over.png")),
                ImagePressed = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_down.png")),
                ImageDefault = new Windows.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///Assets/GameEnd/endGame_blue_up.png")),

                Command = new RelayCommand(OnRetry),
                Content = new TextBlock()
                {
                    Text = _retryGameButtonTitleContent,
                    VerticalAlignment = Windows.UI.Xaml.VerticalAlignment.Center,
                    HorizontalAlignment = Windows.UI.Xaml.HorizontalAlignment.Center,
                    FontFamily = new Windows.UI.Xaml.Media.FontFamily("Segoe UI Semibold"),
                    FontSize = 26.6 
                },
                Style = Windows.UI.Xaml.Application.Current.Resources["ImageButtonStyle"] as Style,
                Width = 192,
                Height = 80,
                Margin = new Windows.UI.Xaml.Thickness(0,0,0,0),
            });

            GameEndButtons = buttonsList;
        }

        public Visibility Test { get; } = Visibility.Collapsed;

        #region BaseWithOptionsGamePageViewModel
	    /// <summary>
	    /// Created lazily on first read. Cleanup sets the field to null, so the next read builds a
	    /// fresh command.
	    /// </summary>
	    public RelayCommand BackClickCommand
	    {
		    get
		    {
			    if (_backClickCommand == null)
			    {
				    _backClickCommand = new RelayCommand(OnBackClick);
			    }

			    return _backClickCommand;
		    }
		    set { _backClickCommand = value; }
	    }

        /// <summary>
        /// Uses the same lazy pattern, and the setter can swap in any other command.
        /// </summary>
        public RelayCommand AdsClickCommand
	    {
		    get
		    {
                if (_adsClickCommand == null)
                {
                    _adsClickCommand = new RelayCommand(OnAdsClick);
                }

                return _adsClickCommand;
            }
		    set { _adsClickCommand = value; }
	    }

        /// <summary>
        /// Joins two localized strings with a blank line, removing square brackets from the second,
        /// and shows them modally at a fixed width of 1300.
        /// </summary>
        public void ShowComingSoonPopup()
        {
            var informationPopup = new InformationPopup(GamePagePopupService);
            informationPopup.HeaderText = LocalizationManager.Instance.GetLocalizedString("Update");
            informationPopup.MessageBodyText = string.Format("{0}\n\n{1}", LocalizationManager.Instance.GetLocalizedString("ComingSoonHeader", LocalizationManager.Instance.CommonReplacements),
                LocalizationManager.Instance.GetLocalizedString("ComingSoonText_2", LocalizationManager.Instance.CommonReplacements).Replace("]", "").Replace("[", ""));
            informationPopup.OkText = LocalizationManager.Instance.GetLocalizedString("Ok");
            informationPopup.ImageSource = ArkPopUp.InformationImagePath;
            informationPopup.PopUpWidth = 1300;
            GamePagePopupService.ShowModal(informationPopup, ShowMode.DefaultBehavior);
        }

        /// <summary>
        /// Opens a fixed web address through the system launcher and ignores whether the launch
        /// succeeded.
        /// </summary>
        public async void OnAdsClick()
        {
            await Windows.System.Launcher.LaunchUriAsync(new Uri("http://aka.ms/casualgames"));
        }
        #endregion

        /// <summary>
        /// Set by the view. StopGame sets both callbacks to null, and OnTimeToShowFue and
        /// OnGameScenePostDraw allow for that.
        /// </summary>
        public Action<List<string>> CheckStartFue { get; set; }
        public Action HidePreloaderAction { get; set; }

        private void OnBackClick()
        {
            NavigationManager.GoBack(typeof(View.MainPage));
        }

		#region Game parts
		/// <summary>
		/// Starts empty, but StartGame replaces it with the caller's dictionary and StopGame sets
		/// it to null; the handlers index it directly.
		/// </summary>
		public Dictionary<GamePageViewModelActions, MulticastDelegate> ViewModelActions { get; protected set; } =
			new Dictionary<GamePageViewModelActions, MulticastDelegate>();
        #endregion

        /// <summary>
        /// StartGame completes this on both the normal path and the mandatory-update path.
        /// </summary>
        public LongOperationAwaiter Initialization { get; } = new LongOperationAwaiter();

        #region Localizable strings

        /// <summary>
        /// These labels are read once, when the view model is constructed, so a later language
        /// change does not update them. Field initializers run before the constructor body, which
        /// is why the game-end commands and buttons can use them.
        /// </summary>
        protected readonly string CongratulationsTitleContent = LocalizationManager.Instance.
            GetLocalizedString("Congratulations_Title");

	    protected readonly string GameOverTitleContent = LocalizationManager.Instance.
			GetLocalizedString("GameEnd_Title");
        
		private readonly string _highScoreTitleContent = LocalizationManager.Instance.
            GetLocalizedString("HighScore_Title/Text");

	    private readonly string _timeBonusTitleContent = LocalizationManager.Instance.
		    GetLocalizedString("gameEndResultTimeBonus");

	    private readonly string _totalScoreTitleContent = LocalizationManager.Instance.
		    GetLocalizedString("gameEndResultTotalScore");

	    private readonly string _youScoredTitleContent = LocalizationManager.Instance.
            GetLocalizedString("YouScoredColon_Title/Text");

        private readonly string _timeTitleContent = LocalizationManager.Instance.
            GetLocalizedString("Time_Title/Text");

        private readonly string _bestTimeTitleContent = LocalizationManager.Instance.
            GetLocalizedString("BestTime_Title/Text");

        private readonly string _gamesPlayedTitleContent = LocalizationManager.Instance.
            GetLocalizedString("GamesPlayed_Title/Text");

        private readonly string _gamesWonTitleContent = LocalizationManager.Instance.
            GetLocalizedString("GamesWon_Title/Text");

        private readonly string _winPercentageTitleContent = LocalizationManager.Instance.
            GetLocalizedString("WinPercentage_Title/Text");

        private readonly string _matchesTitleContent = LocalizationManager.Instance.
            GetLocalizedString("Matches_Title/Text");

        private readonly string _boardsClearedTitleContent = LocalizationManager.Instance.
            GetLocalizedString("BoardsCleared_Title/Text");

        private readonly string _peaksClearedTitleContent = LocalizationManager.Instance.
            GetLocalizedString("PeaksCleared_Title/Text");

        private readonly string _rowsClearedTitleContent = LocalizationManager.Instance.
            GetLocalizedString("RowsCleared_Title/Text");

        private readonly string _stacksTitleContent = LocalizationManager.Instance.
            GetLocalizedString("Stacks_Title/Text");

        private readonly string _cardsChainedTitleContent = LocalizationManager.Instance.
            GetLocalizedString("CardsChained_Title/Text");

        private readonly string _retryGameButtonTitleContent = LocalizationManager.Instance.
            GetLocalizedString("TryAgainText");

        private readonly string _startNewGameButtonTitleContent = LocalizationManager.Instance.
            GetLocalizedString("NewGame_Title/Content");

        private readonly string _homeButtonTitleContent = LocalizationManager.Instance.
            GetLocalizedString("HomeButton_Title");

        #endregion

	    #region Initialization
        /// <summary>
        /// Starts the render loop on a long-running task with its own cancellation token, and
        /// enables the action queue that StopGame disables. The initialization routine is awaited
        /// inside the task, so the first frame runs only after it finishes. The token is checked
        /// once per frame, at the top of the loop.
        /// </summary>
        protected void SetupUpdateRenderTask(Func<Task> initFunc)
        {
            cancellationTokenSource = new CancellationTokenSource();
            CancellationToken cancellationToken = cancellationTokenSource.Token;

            ActionQueue.Instance.Enable();
            
            updateRenderTask = Task.Factory.StartNew(
                () => AsyncPump.Run(async () =>
                {
                    await initFunc();

                    // HACKS - Reset the threshold stopwatch so that we don't thrash the progressive perf tracker
                    //         Delete these 2 lines to recreate bug 237467 (App crash with sensitive perf tracking)
                    PerfTracker.Instance.SkipFrame();
                    var timeBest = TimeSpan.FromSeconds(1.0/60); // 16ms - the ideal frame rate to be running at. If we ever want support other monitors, that could be made dynamic
                    var procTimer = new Stopwatch();

                    // Each frame blocks while the app is suspended, drains queued actions, updates
                    // the game under the lock, then waits for part of the unused frame budget.
                    while (cancellationToken.IsCancellationRequested == false)
                    {
                        Lifecycle.BlockIfSuspended();
                        procTimer.Start();

                        PerfTracker.Instance.FrameBegin();
                        using (new ThresholdStopwatch(PerfTracker.Instance, "GPVM UpdateRender DoActions()"))
                        {
                            ActionQueue.Instance.DoActions();
                        }
                        using (new ThresholdStopwatch(PerfTracker.Instance, "GPVM UpdateRender UpdateGame()"))
                        {
                            UpdateGame();
                        }
                        PerfTracker.Instance.ThreadedFrametime();
                        procTimer.Stop();

                        // Waits for 80% of the unused budget. For example, a 6.67 ms frame against
                        // the 16.67 ms target leaves 10 ms and waits 8 ms. A frame that overruns
                        // gives a negative value, and the loop only yields.
                        var remainingTime = TimeSpan.FromMilliseconds((timeBest - procTimer.Elapsed).TotalMilliseconds * 0.8);
                        procTimer.Reset();

                        if (remainingTime.TotalMilliseconds > 0)
                        {
                            await Task.Delay(remainingTime);
                        }
                        else
                        {
                            using (new ThresholdStopwatch(PerfTracker.Instance, "GPVM UpdateRender Task.Yield()"))
                            {
                                await Task.Yield();
                            }
                        }
                    }
                }),
                cancellationToken,
                TaskCreationOptions.LongRunning | TaskCreationOptions.DenyChildAttach,
                TaskScheduler.Default);
        }
        #endregion
        #region Property
        public string GameModeName { get; set; }
        #endregion

        public IPopupService GamePagePopupService { get; }
        public AudioManager AudioManager { get; }

        private List<TileDataItem> _statItems;
        /// <summary>
        /// Replace the whole list to update the view; adding items to the current list raises no
        /// notification.
        /// </summary>
        public List<TileDataItem> StatItems
        {
            get { return _statItems; }
            set
            {
                _statItems = value;
                RaisePropertyChanged("StatItems");
            }
        }

        private Visibility _gameEndVisibility;
        public event EventHandler<bool> GameEndVisisbilityChanged;
        public event EventHandler GameStarted;
        public event EventHandler GameRestarted;


        /// <summary>
        /// Sends three notifications in order. First GameEndVisisbilityChanged, with true when the
        /// panel is not visible, then VisibilityChangedCommand, with true when it is visible, then
        /// PropertyChanged. Setting Collapsed therefore raises the event with true and executes the
        /// command with false.
        /// </summary>
        public Visibility GameEndVisibility
        {
            get { return _gameEndVisibility; }
            set
            {
                _gameEndVisibility = value;
                GameEndVisisbilityChanged?.Invoke(this, value != Visibility.Visible);
                VisibilityChangedCommand?.Execute(value == Visibility.Visible);
                RaisePropertyChanged("GameEndVisibility");
            }
        }

        /// <summary>
        /// The GameEndVisibility setter executes this with the new visible flag; when it is null,
        /// nothing runs.
        /// </summary>
        public RelayCommand<bool> VisibilityChangedCommand
        {
            get { return _visibilityChangedCommand; }
            set
            {
                _visibilityChangedCommand = value;
                RaisePropertyChanged("VisibilityChangedCommand");
            }
        }

        public event EventHandler HideMenu;

        private string _headerText;
        /// <summary>
        /// ShowGameEnd sets this to the congratulations title or the game-over title.
        /// </summary>
        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value;
                RaisePropertyChanged("HeaderText");
            }
        }

        public string Avatar
        {
            get { return "ms-appx:///Assets/GameEnd/DefaultAvatar.png"; }
        }

        public string AdsImage
        {
            get { return "ms-appx:///Assets/GameEnd/ads_win10_previewBuild_3840_300x250.jpg"; }
        }

        /// <summary>
        /// Returns null rather than throwing when GamePlay is null.
        /// </summary>
        public Win10.Core.GameRender.IGameRenderer GameRenderer
        {
            get
            {
                return GamePlay?.GameRenderer;
            }
        }

        public Dictionary<string, System.Windows.Input.ICommand> GameEndCommands { get; }
        public List<ImageButton> GameEndButtons { get; private set; }

        private bool _uiNavigatorIsActive;
        protected Dictionary<string, string> GameParams;
        private BaseSessionCompleteArgs _gameCompleteArgs;

        /// <summary>
        /// Starts as an already completed task, so awaiting it before any reset returns at once.
        /// </summary>
        private static Task _gameStopped = Task.FromResult<object>(null);
        public static Task GameStoppedTask
        {
            get { return _gameStopped; }
        }
        private static TaskCompletionSource<object> _gameStoppedCompletionSource = null;
        /// <summary>
        /// Swaps in a pending task; code already awaiting the previous task is not affected.
        /// </summary>
        public static void ResetGameStoppedTask()
        {
            _gameStoppedCompletionSource = new TaskCompletionSource<object>();
            _gameStopped = _gameStoppedCompletionSource.Task;
        }
        /// <summary>
        /// Does nothing before the first reset. Calling it twice on the same source throws, because
        /// a TaskCompletionSource result can be set only once.
        /// </summary>
        public static void CompleteGameStoppedTask()
        {
            if (_gameStoppedCompletionSource != null)
            {
                _gameStoppedCompletionSource.SetResult(null);
            }
        }
        private bool _settingsVisibility;

        /// <summary>
        /// OnMenuButtonPressed flips this just before the settings action runs.
        /// </summary>
        public bool SettingsVisibility
        {
            get
            {
                return _settingsVisibility;
            }
            set
            {
                _settingsVisibility = value;
                RaisePropertyChanged("SettingsVisibility");
            }
        }

        #region AppBarController

        /// <summary>
        /// Cleanup calls the controller's own Cleanup and then sets this to null, so it cannot be
        /// used afterwards.
        /// </summary>
        public AppBarController AppBarController { get; set; } = new AppBarController();

        #endregion
	}
}
