/*
 * View model for the daily-challenge game page, built on GamePageViewModel. StartGame leaves any
 * safe point, subscribes to the challenge-start and new-game events and stores the start data and
 * navigation callbacks. It then fills the goal popup from that data and queues a render task that
 * loads options, starts the game and attaches the remaining game-event handlers. A
 * ChallengeStarted event fills the goal popup's name, icon and description. When a session
 * completes, a win records completion and shows the completed popup, and a loss counts the loss
 * and shows the failed popup with try-again and, for some results, undo. StopGame detaches the
 * options service and removes handlers before the base class stops the game.
 */
#region

using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Torrarex.Solitaire.CardLogic;
using Torrarex.Solitaire.Extensions;
using Torrarex.Solitaire.GameEnvironmentService.Animations;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.Services;
using Torrarex.Solitaire.View;
using Windows.UI.Xaml;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.DataService.Statistics;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.RateGame;
using Torrarex.Win10.Core.UserData;
using Torrarex.Win10.DailyChallenges.Logic;
using Torrarex.GameEngine.Core;
using Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel;
using Torrarex.Win10.DailyChallenges;
using ViewManagement = global::Windows.UI.ViewManagement;

#endregion

namespace Torrarex.Solitaire.ViewModel.GamePage
{
    /// <summary>
    /// This class holds Daily challenge game page view model
    /// </summary>
    public class DailyChallengeGamePageViewModel : GamePageViewModel
    {
        #region Private properties

        /// <summary>
        /// Backing field for CancelButtonClickCommand, which creates the command on first read.
        /// </summary>
        private RelayCommand _cancelButtonClickCommand;
        /// <summary>
        /// Popup service for this page: its PopupService goes to the base class, and it shows the
        /// completed and failed game-end popups.
        /// </summary>
        private readonly DailyChallengePopupService _DCpopupService;
        private readonly DailyChallengeContext _dailyChallengeContext;
        /// <summary>
        /// Set by StartGame. OnSessionComplete reads Difficulty and Theme from it, so StartGame
        /// must run before a session can complete.
        /// </summary>
        private DailyChallengeGamePlayNavigationArgs _startData;
        private readonly IGameOptionService _gameOptionsService;
        /// <summary>
        /// Backing fields for the goal popup bindings, from here through _goalBonusCoinsAmount.
        /// InitGoalPopup and its helpers fill them from the start data, and OnShouldDisplayGoal
        /// fills the name, icon and description.
        /// </summary>
        private string _goalText;
        private string _goalContentText;
        private string _goalChallengeName;
        private object _goalBonusContent;
        private string _goalPlayText;
        private string _goalCancelText;
        private string _goalBonusText;
        private string _goalRewardText;
        private string _goalSmallContentText;
        private object _goalRewardContent;
        private bool _goalShouldRollAside;
        private string _goalChallengeIcon;
        private string _rewardImage;
        private string _goalBonusCoinImage;
        private string _separatorChar;
        private string _separatorRewardChar;
        private string _goalCoinsAmount;
        private string _goalDifficulty;
        private string _earnedRewardText;
        private string _goalBonusContentTextPart1;
        private string _goalBonusContentTextPart2;
        private string _goalBonusCoinsAmount;
        /// <summary>
        /// Kept so the completed popup's view model can be given the same audio manager that the
        /// base class receives.
        /// </summary>
        private readonly AudioManager _audioManager;

        #endregion

        /// <summary>
        /// Passes null as the base class's second argument and hands the popup service's inner
        /// PopupService to the base class. The daily-challenge-specific services are stored in
        /// fields.
        /// </summary>
        public DailyChallengeGamePageViewModel(ISolitaireGamePlayFacade gamePlay,
            IStatisticController statisticController, DailyChallengePopupService dCpopupService,
            IStatisticPresenter statisticPresenter, DailyChallengeContext dailyChallengeContext,
            INavigationManager navigationManager,
            IGameOptionService gameOptionService, AudioManager audioManager, KeyboardProcessor keyboardProcessor,
            SafePointService manifestSafePointService, IGameAnimationService
                gameAnimationService,
            IRateGame rateGame,
            INetworkService networkService, StartFlowManager startFlowManager)
            : base(gamePlay, null, gameOptionService, statisticController, statisticPresenter, navigationManager,
                rateGame, dCpopupService.PopupService, audioManager, keyboardProcessor, manifestSafePointService,
                gameAnimationService, networkService, startFlowManager)
        {
            _audioManager = audioManager;
            _dailyChallengeContext = dailyChallengeContext;
            _DCpopupService = dCpopupService;
            _gameOptionsService = gameOptionService;
        }

        public DailyChallengePopupService DCPopupService
        {
            get { return _DCpopupService; }
        }

        /// <summary>
        /// Read once from the core localization manager when the instance is built; later changes
        /// to the localized value are not picked up.
        /// </summary>
        public string LoadingText
        {
            get;
            set;
        } = CoreLocalizationManager.Instance.GetLocalizedString("LoadingText");

        /// <summary>
        /// This method returns the type of Daily challenge.
        /// </summary>
        /// <returns></returns>
        [System.CLSCompliant(false)]
        public ChallengeType GetChallengeType()
        {
            // The facade returns the type name through an out parameter.
            string challengeType;
            GamePlay.GetChallengeType(out challengeType);
            // Enum.Parse is case-sensitive here and throws ArgumentException if the string names
            // no ChallengeType member, or ArgumentNullException if it is null.
            return (ChallengeType)System.Enum.Parse(typeof(ChallengeType), challengeType);
        }


        public string GoalText
        {
            get { return _goalText; }
            private set
            {
                _goalText = value;
                RaisePropertyChanged(nameof(GoalText));
            }
        }

        public string GoalContentText
        {
            get { return _goalContentText; }
            private set
            {
                _goalContentText = value;
                RaisePropertyChanged(nameof(GoalContentText));
            }
        }

        public string GoalRayImage
        {
            // Fixed package URI of an image shipped with the daily-challenges assembly; it has no
            // setter and raises no change notification.
            get { return "ms-appx:///Torrarex.Win10.DailyChallenges/Assets/light burst.png"; }
        }

        public string GoalChallengeNameText
        {
            get { return _goalChallengeName; }
            private set
            {
                _goalChallengeName = value;
                RaisePropertyChanged(nameof(GoalChallengeNameText));
            }
        }

        public object GoalBonusContent
        {
            get { return _goalBonusContent; }
            private set
            {
                _goalBonusContent = value;
                RaisePropertyChanged(nameof(GoalBonusContent));
            }
        }

        public string GoalPlayText
        {
            get { return _goalPlayText; }
            private set
            {
                _goalPlayText = value;
                RaisePropertyChanged(nameof(GoalPlayText));
            }
        }

        public string GoalCancelText
        {
            get { return _goalCancelText; }
            private set
            {
                _goalCancelText = value;
                RaisePropertyChanged(nameof(GoalCancelText));
            }
        }

        public string GoalBonusText
        {
            get { return _goalBonusText; }
            private set
            {
                _goalBonusText = value;
                RaisePropertyChanged(nameof(GoalBonusText));
            }
        }

        public string GoalRewardText
        {
            get { return _goalRewardText; }
            private set
            {
                _goalRewardText = value;
                RaisePropertyChanged(nameof(GoalRewardText));
            }
        }

        public string GoalSmallGoalContentText
        {
            get { return _goalSmallContentText; }
            private set
            {
                _goalSmallContentText = value;
                RaisePropertyChanged(nameof(GoalSmallGoalContentText));
            }
        }

        public string RemoveLines
        {
            // Constant value exposed for binding.
            get { return "0"; }
        }

        public object GoalRewardContent
        {
            get { return _goalRewardContent; }
            private set
            {
                _goalRewardContent = value;
                RaisePropertyChanged(nameof(GoalRewardContent));
            }
        }

        public bool GoalShouldRollAside
        {
            get { return _goalShouldRollAside; }
            private set
            {
                _goalShouldRollAside = value;
                RaisePropertyChanged(nameof(GoalShouldRollAside));
            }
        }

        public string GoalChallengeModeIcon
        {
            get { return _goalChallengeIcon; }
            private set
            {
                _goalChallengeIcon = value;
                RaisePropertyChanged(nameof(GoalChallengeModeIcon));
            }
        }

        public string RewardImage
        {
            get { return _rewardImage; }
            private set
            {
                _rewardImage = value;
                // Raises the notification with a string literal rather than nameof, so renaming
                // the property also requires editing this string.
                RaisePropertyChanged("RewardImage");
            }
        }

        public string GoalBonusCoinImage
        {
            get { return _goalBonusCoinImage; }
            private set
            {
                _goalBonusCoinImage = value;
                RaisePropertyChanged(nameof(GoalBonusCoinImage));
            }
        }

        public string SeparatorChar
        {
            get { return _separatorChar; }
            private set
            {
                _separatorChar = value;
                RaisePropertyChanged(nameof(SeparatorChar));
            }
        }

        public string SeparatorRewardChar
        {
            get { return _separatorRewardChar; }
            private set
            {
                _separatorRewardChar = value;
                RaisePropertyChanged(nameof(SeparatorRewardChar));
            }
        }

        public string GoalCoinsAmount
        {
            get { return _goalCoinsAmount; }
            private set
            {
                _goalCoinsAmount = value;
                RaisePropertyChanged(nameof(GoalCoinsAmount));
            }
        }

        public string GoalChallengeDifficulty
        {
            get { return _goalDifficulty; }
            private set
            {
                _goalDifficulty = value;
                RaisePropertyChanged(nameof(GoalChallengeDifficulty));
            }
        }

        public string EarnedRewardText
        {
            get { return _earnedRewardText; }
            private set
            {
                _earnedRewardText = value;
                RaisePropertyChanged(nameof(EarnedRewardText));
            }
        }

        public string BonusContentTextPart1
        {
            get { return _goalBonusContentTextPart1; }
            private set
            {
                _goalBonusContentTextPart1 = value;
                RaisePropertyChanged(nameof(BonusContentTextPart1));
            }
        }

        public string BonusContentTextPart2
        {
            get { return _goalBonusContentTextPart2; }
            private set
            {
                _goalBonusContentTextPart2 = value;
                RaisePropertyChanged(nameof(BonusContentTextPart2));
            }
        }

        public string BonusCoinsAmount
        {
            get { return _goalBonusCoinsAmount; }
            private set
            {
                _goalBonusCoinsAmount = value;
                RaisePropertyChanged(nameof(BonusCoinsAmount));
            }
        }

        /// <summary>
        /// Plain auto-property with no change notification; StartGame assigns the localized
        /// "Undo/Tag" text.
        /// </summary>
        public string UndoText
        {
            get;
            set;
        }

        public int RewardCountImage
        {
            // Constant value exposed for binding.
            get { return 1; }
        }

        /// <summary>
        /// Starts the game.
        /// </summary>
        /// <param name="startData">The start data.</param>
        /// <param name="viewModelActions">
        /// The viewmodel actions, e.g. navigation etc. This way we can refresh those if navigation
        /// passes through other screens (instead of navigating back and then to this screen again).
        /// </param>
        internal void StartGame(DailyChallengeGamePlayNavigationArgs startData,
            Dictionary<GamePageViewModelActions, System.MulticastDelegate> viewModelActions)
        {
            // if we come back from SafePointPopup we want to exit the safe point *before* we start a daily challenge
            // otherwise our safe points will be invalid
            ManifestSafePointService.ExitSafePoint();
            // Subscribed before the game is started so that the ChallengeStarted raised during
            // start-up reaches OnShouldDisplayGoal and fills the goal popup's name, icon and
            // description. OnSessionComplete and StopGame remove this handler again.
            GamePlay.ChallengeStarted += OnShouldDisplayGoal;
            // Removed again in StopGame, so repeated StartGame/StopGame pairs do not stack
            // handlers.
            GamePlay.OnNewGameStarted += OnNewGameStarted;
            var gameModeName = startData.Mode;
            // The mode name is reported to performance tracking and analytics before any page
            // state is set.
            Microsoft.CasualGames.PerfTracker.Instance.Report(Microsoft.CasualGames.EventMarkers.GameInstanciated, gameModeName);
            Microsoft.CasualGames.Analytics.Instance.Track(
                Microsoft.CasualGames.AnalyticsEvent.GameStarted, gameModeName);
            ViewModelActions = viewModelActions;
            GameModeName = gameModeName;
            _startData = startData;
            GameParams = startData.Params;
            // Both keys must be present in the dictionary, or a KeyNotFoundException is thrown.
            // Both entries must also be System.Action delegates, or the casts throw
            // InvalidCastException.
            BacknavigationCallback = (System.Action) viewModelActions[GamePageViewModelActions.BackNavigation];
            GameEndnavigationCallback = (System.Action) viewModelActions[GamePageViewModelActions.GameEndNavigation];
            StatisticController.Initialize();
            // Asks the window to lay content out within the visible region only.
            ViewManagement.ApplicationView.GetForCurrentView()
                .SetDesiredBoundsMode(ViewManagement.ApplicationViewBoundsMode.UseVisible);
            UndoText = LocalizationManager.Instance.GetLocalizedString("Undo/Tag");
            // Runs synchronously, before the render task, so the difficulty, reward and bonus
            // texts are ready when the game starts. The challenge name, icon and description
            // arrive later through ChallengeStarted.
            InitGoalPopup(startData);
            GameEndVisibility = Visibility.Collapsed;
            // The app bar is usable but starts closed.
            AppBarController.AppBarEnabled = true;
            AppBarController.AppBarIsOpen = false;
            // The body runs later and asynchronously. The handlers below are attached only after
            // GamePlay.StartGame has completed, so menu, back, new-deal, restart and completion
            // events raised before that point do not reach this view model.
            SetupUpdateRenderTask(async () =>
            {
                // Paired with DetachGamePlay in StopGame.
                _gameOptionsService.AttachGamePlay(GamePlay);
                var commonOptions = await _gameOptionsService?.LoadCommonOptions();
                // A null result from the options service is replaced by default options, so
                // StartGame always receives an options object.
                commonOptions = commonOptions ?? new CommonGameOptions();
                var gameOptions = await _gameOptionsService?.LoadOptions(gameModeName);
                gameOptions = gameOptions ?? new GameOptions();
                // GameModeName was set to the same mode name above; the theme and parameters come
                // from the navigation arguments.
                await GamePlay.StartGame(GameModeName, startData.Theme,GameParams,commonOptions: commonOptions, gameOptions:gameOptions);
                GamePlay.MenuButtonPressed += OnMenuButtonPressed;
                GamePlay.BackButtonPressed += OnBackButtonPressed;
                GamePlay.NewDealButtonPressed += OnNewDealButtonPressed;
                GamePlay.GameRestartedEvent += OnGameRestarted;
                GamePlay.GameCompleted += OnSessionComplete;
                // OnGameStarted runs before Initialization.Completed, so its work is finished
                // before initialization is reported as complete.
                OnGameStarted();
                Initialization.Completed();
            });
        }

        /// <summary>
        /// Deals under UpdateRenderLock.Instance, so dealing cannot run at the same time as other
        /// code that holds the same lock.
        /// </summary>
        public void InitDealCards()
        {
            lock (UpdateRenderLock.Instance)
            {
                GamePlay.DealCards();
            }
        }

        /// <summary>
        /// After the base restart handling, passes false to ToggleInput.
        /// UndoLastMoveFromGameEndInternal passes true after an undo.
        /// </summary>
        protected override void OnGameRestarted(object sender, System.EventArgs e)
        {
            base.OnGameRestarted(sender, e);
            ToggleInput(false);
        }

        /// <summary>
        /// Does not call the base implementation. The goal handler is removed first, whatever the
        /// argument type, so a later ChallengeStarted no longer overwrites the goal popup.
        /// Arguments that are not ChallengeSessionCompleteArgs end the method with no popup or
        /// bookkeeping.
        /// </summary>
        protected override void OnSessionComplete(object sender, BaseSessionCompleteArgs args)
        {
            GamePlay.ChallengeStarted -= OnShouldDisplayGoal;
            if (!(args is ChallengeSessionCompleteArgs completedArgs)) return;
            // The analytics entries from the completion arguments are extended with the start
            // data's difficulty and theme before the ChallengeCompleted event is tracked.
            var analyticsArgs = completedArgs.GetAnalytics();
            analyticsArgs.Add("Difficulty", _startData.Difficulty.ToString());
            analyticsArgs.Add("Theme", _startData.Theme);
            Microsoft.CasualGames.Analytics.Instance.Track(
                Microsoft.CasualGames.AnalyticsEvent.ChallengeCompleted, analyticsArgs);
            // The header shows the congratulations title for a win and the game-over title for
            // every other result.
            HeaderText = completedArgs.GameResult == GameResult.Win
                ? CongratulationsTitleContent
                : GameOverTitleContent;
            if (completedArgs.GameResult == GameResult.Win)
            {
                // Completion is recorded before the popup is built, so the daily-challenge
                // manager's state is updated when the popup appears.
                ExecuteWinOperations();
                var vm = new ChallengeGameendCompletePopupViewModel(_DCpopupService.PopupService, _DCpopupService.DailyChallengeViewProvider)
                {
                    AudioManager = _audioManager,
                    ScoreText = completedArgs.Scores.FormatComma(),
                    GoalText = completedArgs.ShortGoalDescription,
                    NavigateBackCommand = GameEndnavigationCallback
                };
                _DCpopupService.ShowDcCompletedPopup(vm);
                // When the manager reports that the daily challenge has just been completed,
                // WinAnimationInfo.Handled is reset to false so that this win is marked as not yet
                // handled.
                if (_dailyChallengeContext.DailyChallengeManager.IsComleteDcNow)
                {
                    _dailyChallengeContext.WinAnimationInfo.Handled = false;
                }
            }
            else
            {
                // Every non-winning result adds one loss to the active challenge and then
                // refreshes month progress.
                _dailyChallengeContext.DailyChallengeManager.UserActiveDailyChallenge.LoseTimes++;
                _dailyChallengeContext.DailyChallengeManager.UpdateMonthProgress();

                ChallengeGameendFaildPopupViewModel vm = new ChallengeGameendFaildPopupViewModel(
                    _DCpopupService.PopupService, _DCpopupService.DailyChallengeViewProvider)
                {
                    ScoreText = completedArgs.Scores.FormatComma(),
                    GoalText = completedArgs.ShortGoalDescription,
                    NavigateBackCallback = GameEndnavigationCallback,
                    TryAgainCallback = OnTryAgain
                };
                // The undo option is shown for any non-winning result except NoMorePossibleMoves.
                // For NoMorePossibleMoves the option button is collapsed, and only try-again and
                // back remain.
                if (completedArgs.GameResult != GameResult.NoMorePossibleMoves)
                {
                    vm.OptionButton.Visibility = Visibility.Visible;
                    vm.OptionButton.ButtonText =
                        LocalizationManager.Instance.GetLocalizedString(
                            "GameLoss_NoMoreMoves_Popup_UndoButton");
                    // Undoes the last move and re-enables input, so play can continue from the
                    // position before the ending move.
                    vm.OptionalCommandCallBack = UndoLastMoveFromGameEndInternal;
                }
                else
                {
                    vm.OptionButton.Visibility = Visibility.Collapsed;
                }
                _DCpopupService.ShowDcFailedPopup(vm);
            }
        }

        public override async Task StopGame()
        {
            // Options are detached and the new-game and goal handlers are removed before the base
            // class stops the game.
            _gameOptionsService.DetachGamePlay();
            GamePlay.OnNewGameStarted -= OnNewGameStarted;
            GamePlay.ChallengeStarted -= OnShouldDisplayGoal;
            await base.StopGame();
        }

        /// <summary>
        /// Undo followed by ToggleInput(true); OnGameRestarted passes false instead.
        /// </summary>
        private void UndoLastMoveFromGameEndInternal()
        {
            GamePlay.Undo();
            ToggleInput(true);
        }

        /// <summary>
        /// Try-again callback for the failed popup; restarts the same game through the facade.
        /// </summary>
        private void OnTryAgain()
        {
            GamePlay.RestartGame();
        }

        /// <summary>
        /// Only the first win of the active challenge sets PremiumMultiplier, marks the challenge
        /// completed, updates month progress and sets IsJustCompleted to true for its key. A later
        /// win of an already completed challenge only sets that entry to false, so IsJustCompleted
        /// is true only on the win that first completes the challenge.
        /// </summary>
        private void ExecuteWinOperations()
        {
            IDailyChallengeManager dcManager = _dailyChallengeContext.DailyChallengeManager;
            if (!dcManager.UserActiveDailyChallenge.Completed)
            {
                dcManager.UserActiveDailyChallenge.PremiumMultiplier = dcManager.PremiumMultiplier;
                dcManager.UserActiveDailyChallenge.Completed = true;
                dcManager.UpdateMonthProgress();
                dcManager.IsJustCompleted[dcManager.UserActiveDailyChallenge.Key] = true;
            }
            else
            {
                dcManager.IsJustCompleted[dcManager.UserActiveDailyChallenge.Key] = false;
            }
        }

        #region Goal popup region

        /// <summary>
        /// Bonus content is built only when DailyBonus is above zero. Otherwise the bonus
        /// properties keep their current values: null on a fresh instance, or whatever an earlier
        /// StartGame left on the same instance.
        /// </summary>
        private void InitGoalPopup(DailyChallengeGamePlayNavigationArgs startData)
        {
            GoalBonusText = LocalizationManager.Instance.GetLocalizedString("BonusText");
            if (startData.DailyBonus > 0)
            {
                CreateBonusContent(startData.DailyBonus);
            }

            CreateRewardContent(startData.Coins, startData.Difficulty, startData.PremiumCoins);
            GoalText = LocalizationManager.Instance.GetLocalizedString("GoalText");
            GoalRewardText = LocalizationManager.Instance.GetLocalizedString("RewardText");
            // Joins the lower-case "goalText" string and the "ChevronIcon" string with a single
            // space.
            GoalSmallGoalContentText = string.Format("{0} {1}",
                LocalizationManager.Instance.GetLocalizedString("goalText"),
                LocalizationManager.Instance.GetLocalizedString("ChevronIcon"));
            GoalPlayText = LocalizationManager.Instance.GetLocalizedString("Play");
            GoalCancelText = LocalizationManager.Instance.GetLocalizedString("Cancel");
            // The goal popup starts in its not-rolled-aside state on every start.
            GoalShouldRollAside = false;
        }

        /// <summary>
        /// This method is triggered when the goal popup is to be shown.
        /// </summary>
        private void OnShouldDisplayGoal(object sender, DailyChallengeStartEventArgs e)
        {
            GoalChallengeNameText = e.ChallengeName;
            GoalChallengeModeIcon = e.IconPath;
            GoalContentText = e.GoalDescription;
        }

        /// <summary>
        /// If every challenge of the day is already completed, shows the already-earned text and
        /// blanks the coin image, amount and separator. Otherwise it splits the localized
        /// BonusContent string around the placeholder "[icon X coins]" so the view can show a coin
        /// image and the amount between the two parts.
        /// </summary>
        private void CreateBonusContent(int bonus)
        {
            var isDailyBonusApplied = _dailyChallengeContext.DailyChallengeManager.UserDailyProgress
                .IsAllChallengesCompleted;
            if (isDailyBonusApplied)
            {
                BonusContentTextPart1 = LocalizationManager.Instance
                    .GetLocalizedString("AlreadyEarnedText");
                BonusContentTextPart2 = "";
                GoalBonusCoinImage = "";
                BonusCoinsAmount = "";
                SeparatorRewardChar = "";
            }
            else
            {
                GoalBonusCoinImage = "ms-appx:///Assets/DailyChallenges/Popup/Coin.png";
                var text = LocalizationManager.Instance.GetLocalizedString("BonusContent");
                // The localized string must contain the placeholder; if it is absent, IndexOf
                // returns -1 and Substring throws ArgumentOutOfRangeException.
                BonusContentTextPart1 = text.Substring(0, text.IndexOf("[icon X coins]"));
                // The text after the first "]" is kept, so the placeholder's closing bracket must
                // be the first "]" in the string. For example, "Earn [icon X coins] today" (25
                // characters) gives Part1 "Earn " (5 characters). The first "]" is at index 18, so
                // the text starts at 19 with length 25 - 5 - 14 = 6, which gives " today".
                BonusContentTextPart2 = text.Substring(text.IndexOf("]") + 1,
                    text.Length - BonusContentTextPart1.Length - "[icon X coins]".Length);
                // Invariant culture keeps the digits free of culture-specific formatting.
                BonusCoinsAmount = bonus.ToString(CultureInfo.InvariantCulture);
                SeparatorRewardChar = "x";
            }
        }

        /// <summary>
        /// Depends on whether the active challenge is already completed. A completed challenge
        /// shows the already-earned text in place of the difficulty and blanks the coin amount,
        /// image and separator. Otherwise it shows the coin amount, the coin image, an "x"
        /// separator and the bracketed difficulty text.
        /// </summary>
        private void CreateRewardContent(int coins, int difficulty, int premiumCoins)
        {
            var isCompleted = _dailyChallengeContext.DailyChallengeManager.UserActiveDailyChallenge.Completed;
            if (isCompleted)
            {
                EarnedRewardText = LocalizationManager.Instance
                    .GetLocalizedString("AlreadyEarnedText");
                GoalCoinsAmount = "";
                RewardImage = "";
                SeparatorChar = "";
                GoalChallengeDifficulty = EarnedRewardText;
            }
            else
            {
                GoalCoinsAmount = coins.ToString(CultureInfo.InvariantCulture);
                GoalChallengeDifficulty = GetDifficultyText(difficulty);
                SeparatorChar = "x";
                RewardImage = "ms-appx:///Assets/DailyChallenges/Popup/Coin.png";
            }
        }

        /// <summary>
        /// Maps 1 to easy, 3 to hard and 4 to expert. Any other value, including 2, 0 or a negative
        /// number, falls to medium. The result is wrapped in square brackets, so 3 gives "[" + the
        /// localized hard text + "]".
        /// </summary>
        private static string GetDifficultyText(int difficulty)
        {
            string text;
            switch (difficulty)
            {
                case 1:
                    text = LocalizationManager.Instance.GetLocalizedString("EasyText");
                    break;
                case 3:
                    text = LocalizationManager.Instance.GetLocalizedString("HardText");
                    break;
                case 4:
                    text = LocalizationManager.Instance.GetLocalizedString("ExpertText");
                    break;
                default:
                    text = LocalizationManager.Instance.GetLocalizedString("MediumText");
                    break;
            }

            return "[" + text + "]";
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created on first read and reused afterward; assigning a value replaces the cached
        /// command.
        /// </summary>
        public RelayCommand CancelButtonClickCommand
        {
            get
            {
                if (_cancelButtonClickCommand == null)
                {
                    _cancelButtonClickCommand = new RelayCommand(GoalControlOnCancelButtonClick);
                }

                return _cancelButtonClickCommand;
            }

            set { _cancelButtonClickCommand = value; }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Cancel on the goal popup navigates back to the daily challenge page through the
        /// navigation manager, without starting play.
        /// </summary>
        private void GoalControlOnCancelButtonClick()
        {
            NavigationManager.GoBack(typeof(View.DailyChallengePage));
        }

        #endregion
    }
}
