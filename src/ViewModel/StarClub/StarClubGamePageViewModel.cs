/*
 * Drives the game page for a Star Club challenge. StartGame stores the navigation args and
 * callbacks, fills the goal popup's localized texts, and queues an async task that loads options,
 * starts the game and then hooks the remaining gameplay events. The ChallengeStarted event fills
 * the challenge name, icon and goal text and turns input off. Game completion shows either the
 * completed or the failed end popup, and outcomes go back to the caller through the actions on the
 * start args. StartGame must run before any member that reads _startData, and StopGame and Cleanup
 * detach the gameplay handlers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Torrarex.GameEngine.Core;
using Torrarex.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;
using Torrarex.Solitaire.Extensions;
using Torrarex.Solitaire.GameEnvironmentService.Animations;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.Services;
using Torrarex.Solitaire.View.StarClub;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.DataService.Statistics;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.RateGame;
using Torrarex.Win10.Core.UserData;
using Torrarex.Win10.Core.UserInterface;
using Torrarex.Win10.StarClub.Helpers;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel;
using Microsoft.CasualGames;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.ViewModel.StarClub
{
    /// <summary>
    /// Page view model for one Star Club challenge game, built on the shared GamePageViewModel and
    /// adding the goal popup texts, the end-of-game popups and the challenge outcome reporting.
    /// </summary>
    public class StarClubGamePageViewModel : GamePageViewModel
    {
        /// <summary>
        /// Assigned in StartGame and read by InitGoalPopup, CreateRewardContent, OnTryAgain, the
        /// failed popup and both commands, so all of those depend on StartGame having run first.
        /// </summary>
        private StarClubGamePlayNavigationArgs _startData;
        private RelayCommand _cancelButtonClickCommand;
        private RelayCommand _collectButtonClickCommand;
        private readonly IGameOptionService _gameOptionsService;
        private AudioManager _audioManager;

        /// <summary>
        /// Supplies the popup views (GameCompletedPopup, GameFailedPopup) through its
        /// StarClubViewProvider.
        /// </summary>
        public IStarClubManager StarClubManager { get; }

        private string _goalBonusText;

        /// <summary>
        /// Each bindable property below raises PropertyChanged with its own property name, which
        /// can differ from its backing field's name (for example GoalSmallGoalContentText over
        /// _goalSmallContentText), so the string has to follow the property if it is renamed.
        /// </summary>
        public string GoalBonusText
        {
            get { return _goalBonusText; }
            private set
            {
                _goalBonusText = value;
                RaisePropertyChanged("GoalBonusText");
            }
        }

        private string _goalText;

        public string GoalText
        {
            get { return _goalText; }
            private set
            {
                _goalText = value;
                RaisePropertyChanged("GoalText");
            }
        }

        private string _earnedRewardText;

        public string EarnedRewardText
        {
            get { return _earnedRewardText; }
            private set
            {
                _earnedRewardText = value;
                RaisePropertyChanged("EarnedRewardText");
            }
        }

        private string _goalRewardText;

        public string GoalRewardText
        {
            get { return _goalRewardText; }
            private set
            {
                _goalRewardText = value;
                RaisePropertyChanged("GoalRewardText");
            }
        }

        private string _goalSmallContentText;

        public string GoalSmallGoalContentText
        {
            get { return _goalSmallContentText; }
            private set
            {
                _goalSmallContentText = value;
                RaisePropertyChanged("GoalSmallGoalContentText");
            }
        }

        private string _goalPlayText;

        public string GoalPlayText
        {
            get { return _goalPlayText; }
            private set
            {
                _goalPlayText = value;
                RaisePropertyChanged("GoalPlayText");
            }
        }

        private string _goalCancelText;

        public string GoalCancelText
        {
            get { return _goalCancelText; }
            private set
            {
                _goalCancelText = value;
                RaisePropertyChanged("GoalCancelText");
            }
        }

        private bool _goalShouldRollAside;

        public bool GoalShouldRollAside
        {
            get { return _goalShouldRollAside; }
            private set
            {
                _goalShouldRollAside = value;
                RaisePropertyChanged("GoalShouldRollAside");
            }
        }

        private string _goalBonusContentTextPart1;

        public string BonusContentTextPart1
        {
            get { return _goalBonusContentTextPart1; }
            private set
            {
                _goalBonusContentTextPart1 = value;
                RaisePropertyChanged("BonusContentTextPart1");
            }
        }

        private string _goalBonusContentTextPart2;

        public string BonusContentTextPart2
        {
            get { return _goalBonusContentTextPart2; }
            private set
            {
                _goalBonusContentTextPart2 = value;
                RaisePropertyChanged("BonusContentTextPart2");
            }
        }

        private string _goalBonusCoinsAmount;

        public string BonusCoinsAmount
        {
            get { return _goalBonusCoinsAmount; }
            private set
            {
                _goalBonusCoinsAmount = value;
                RaisePropertyChanged("BonusCoinsAmount");
            }
        }

        private int _rewardCountImage;

        /// <summary>
        /// Holds 0 when the challenge was already completed, otherwise the difficulty value passed
        /// to CreateRewardContent.
        /// </summary>
        public int RewardCountImage
        {
            get { return _rewardCountImage; }
            private set
            {
                _rewardCountImage = value;
                RaisePropertyChanged("RewardCountImage");
            }
        }

        private string _goalCoinsAmount;

        public string GoalCoinsAmount
        {
            get { return _goalCoinsAmount; }
            private set
            {
                _goalCoinsAmount = value;
                RaisePropertyChanged("GoalCoinsAmount");
            }
        }

        private string _goalDifficulty;

        public string GoalChallengeDifficulty
        {
            get { return _goalDifficulty; }
            private set
            {
                _goalDifficulty = value;
                RaisePropertyChanged("GoalChallengeDifficulty");
            }
        }

        private string _goalChallengeName;

        public string GoalChallengeNameText
        {
            get { return _goalChallengeName; }
            private set
            {
                _goalChallengeName = value;
                RaisePropertyChanged("GoalChallengeNameText");
            }
        }

        private string _goalChallengeIcon;

        public string GoalChallengeModeIcon
        {
            get { return _goalChallengeIcon; }
            private set
            {
                _goalChallengeIcon = value;
                RaisePropertyChanged("GoalChallengeModeIcon");
            }
        }

        private string _goalContentText;

        public string GoalContentText
        {
            get { return _goalContentText; }
            private set
            {
                _goalContentText = value;
                RaisePropertyChanged("GoalContentText");
            }
        }
        public string UndoText { get; set; }
        public string RewardImage { get { return @"ms-appx:///Assets/StarClub/star.png"; } }

        public string RemoveLines { get { return "BonusTextGrid"; } }

        public string SeparatorChar { get { return ""; } }

        public StarClubGamePageViewModel(
            IStarClubManager starClubManager,
            ISolitaireGamePlayFacade gamePlay,
            IStatisticController statisticController,
            IPopupService popupService,
            IStatisticPresenter statisticPresenter,
            INavigationManager navigationManager,
            IGameOptionService gameOptionService,
            AudioManager audioManager,
            KeyboardProcessor keyboardProcessor,
            SafePointService manifestSafePointService,
            IGameAnimationService gameAnimationService,
            IRateGame rateGame,
            INetworkService networkService,
            StartFlowManager startFlowManager)
            : base(gamePlay, null, gameOptionService, statisticController, statisticPresenter, navigationManager, rateGame, popupService,
                  audioManager, keyboardProcessor, manifestSafePointService, gameAnimationService, networkService, startFlowManager)
        {
            // The option service is kept separately so StartGame can attach the gameplay to it and
            // StopGame can detach it.
            StarClubManager = starClubManager;
            _gameOptionsService = gameOptionService;
            _audioManager = audioManager;
        }

        internal void StartGame(StarClubGamePlayNavigationArgs startData, Dictionary<GamePageViewModelActions, MulticastDelegate> viewModelActions)
        {
            // Exits the safe point and subscribes ChallengeStarted and OnNewGameStarted before the
            // game is started, so these events are handled even if they are raised during startup.
            ManifestSafePointService.ExitSafePoint();
            GamePlay.ChallengeStarted += OnShouldDisplayGoal;
            GamePlay.OnNewGameStarted += OnNewGameStarted;
            string gameModeName = startData.Mode;
            ((IPerfReporting)PerfTracker.Instance).Report(EventMarkers.GameStarted, gameModeName);
            Analytics.Instance.Track(AnalyticsEvent.GameStarted, gameModeName);
            ViewModelActions = viewModelActions;
            GameModeName = gameModeName;
            _startData = startData;
            GameParams = startData.Params;
            // The three callbacks are read by key and cast to Action, so the dictionary must hold
            // all three keys with Action values; a missing key throws KeyNotFoundException and a
            // delegate of another type throws InvalidCastException.
            BacknavigationCallback = (Action)viewModelActions[GamePageViewModelActions.BackNavigation];
            GameEndnavigationCallback = (Action)viewModelActions[GamePageViewModelActions.GameEndNavigation];
            GameEndNavigationCollectCallBack = (Action)viewModelActions[GamePageViewModelActions.GameEndNavigationCollect];
            StatisticController.Initialize();
            // UseCoreWindow lays the page out over the whole core window rather than only the
            // visible bounds.
            ApplicationView.GetForCurrentView().SetDesiredBoundsMode(ApplicationViewBoundsMode.UseCoreWindow);
            UndoText = LocalizationManager.Instance.GetLocalizedString("Undo/Tag");
            // Runs after _startData is assigned, because CreateRewardContent reads
            // _startData.ChallengeCompleted.
            InitGoalPopup(_startData);
            // The game-end area starts hidden, and the app bar is enabled but closed.
            GameEndVisibility = Visibility.Collapsed;
            AppBarController.AppBarEnabled = true;
            AppBarController.AppBarIsOpen = false;

            // The startup work is wrapped in a delegate and handed to the base class's
            // SetupUpdateRenderTask instead of being awaited here, so StartGame returns before the
            // game has actually started.
            Func<Task> startSingleGameTask = async () =>
            {
                _gameOptionsService.AttachGamePlay(GamePlay);
                // Common options and mode-specific options are loaded in turn and both passed to
                // GamePlay.StartGame.
                var commonOptions = await _gameOptionsService?.LoadCommonOptions();
                var gameOptions = await _gameOptionsService?.LoadOptions(gameModeName);
                var options = commonOptions;
                var gameOptionsValue = gameOptions;
                await GamePlay.StartGame(GameModeName, _startData.Theme, GameParams, null, options, gameOptionsValue, true);

                // These handlers are attached only after StartGame has completed, so menu, back,
                // new deal, restart and completion events raised during startup are not handled by
                // this class.
                GamePlay.MenuButtonPressed += OnMenuButtonPressed;
                GamePlay.BackButtonPressed += OnBackButtonPressed;
                GamePlay.NewDealButtonPressed += OnNewDealButtonPressed;
                GamePlay.GameRestartedEvent += OnGameRestarted;
                GamePlay.GameCompleted += OnSessionComplete;

                // Signals that startup is done only after the game has started and every handler
                // is attached.
                OnGameStarted();
                Initialization.Completed();
            };
            SetupUpdateRenderTask(startSingleGameTask);
        }

        public Action GameEndNavigationCollectCallBack { get; set; }

        /// <summary>
        /// Fills the texts of the goal popup shown before play, all taken from localized strings
        /// except the bonus amount and the difficulty label.
        /// </summary>
        private void InitGoalPopup(StarClubGamePlayNavigationArgs startData)
        {
            GoalBonusText = LocalizationManager.Instance.GetLocalizedString("BonusText");
            // Bonus content is built only for a positive daily bonus; otherwise
            // BonusContentTextPart1, BonusContentTextPart2 and BonusCoinsAmount keep their
            // previous values, which are null on a new instance.
            if (startData.DailyBonus > 0)
                CreateBonusContent(startData.DailyBonus);
            CreateRewardContent(startData.Coins, startData.Difficulty);
            GoalText = LocalizationManager.Instance.GetLocalizedString("GoalText");
            GoalRewardText = LocalizationManager.Instance.GetLocalizedString("RewardText");
            // Joins the localized "goalText" entry, a separate key from "GoalText", and the
            // chevron entry with a single space between them.
            GoalSmallGoalContentText = string.Format("{0} {1}", LocalizationManager.Instance.GetLocalizedString("goalText"), LocalizationManager.Instance.GetLocalizedString("ChevronIcon"));
            GoalPlayText = LocalizationManager.Instance.GetLocalizedString("Play");
            GoalCancelText = LocalizationManager.Instance.GetLocalizedString("Cancel");
            // Reset on every initialization, so the popup starts out not rolled aside.
            GoalShouldRollAside = false;           
        }

        /// <summary>
        /// Splits the localized bonus sentence around the "[icon X coins]" marker into the text
        /// before it and the text after it, so the view can put the coin icon and amount in
        /// between.
        /// </summary>
        private void CreateBonusContent(int bonus)
        {
            string bonusContent = LocalizationManager.Instance.GetLocalizedString("BonusContent");
            // The localized string must contain the marker; otherwise IndexOf returns -1 and
            // Substring throws ArgumentOutOfRangeException.
            BonusContentTextPart1 = bonusContent.Substring(0, bonusContent.IndexOf("[icon X coins]"));
            // The tail begins after the first "]" and its length is whatever is left once the head
            // and the marker are removed, for example "Get [icon X coins] today" (24 chars) gives
            // head "Get " (4), "]" at 17, start 18, length 24-4-14=6, giving " today".
            BonusContentTextPart2 = bonusContent.Substring(bonusContent.IndexOf("]") + 1, bonusContent.Length - BonusContentTextPart1.Length - "[icon X coins]".Length);
            // Invariant culture keeps the number free of locale-specific formatting, so 250
            // becomes "250".
            BonusCoinsAmount = bonus.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets the reward part of the goal popup, where an already completed challenge shows the
        /// earned text in place of the difficulty label and shows no reward images.
        /// </summary>
        private void CreateRewardContent(int coins, int difficulty)
        {
            EarnedRewardText = LocalizationManager.Instance.GetLocalizedString("AlreadyEarnedText");
            RewardCountImage = _startData.ChallengeCompleted ? 0 : difficulty;
            GoalCoinsAmount = "";
            GoalChallengeDifficulty = _startData.ChallengeCompleted ? EarnedRewardText : GetDifficultyText(difficulty);
        }

        /// <summary>
        /// Maps 1 to easy, 3 to hard and 4 to expert, while every other value, including 2, 0 and
        /// anything out of range, falls to medium; the result is wrapped in square brackets.
        /// </summary>
        private string GetDifficultyText(int difficulty)
        {
            string diffStr = "";
            switch (difficulty)
            {
                case 1:
                    diffStr = LocalizationManager.Instance.GetLocalizedString("EasyText");
                    break;
                case 3:
                    diffStr = LocalizationManager.Instance.GetLocalizedString("HardText");
                    break;
                case 4:
                    diffStr = LocalizationManager.Instance.GetLocalizedString("ExpertText");
                    break;
                default:
                    diffStr = LocalizationManager.Instance.GetLocalizedString("MediumText");
                    break;
            }
            return "[" + diffStr + "]";
        }

        /// <summary>
        /// Raised by the gameplay when the challenge starts. Input is turned off while the goal is
        /// presented, and the name, icon path and goal description come straight from the event
        /// args.
        /// </summary>
        private void OnShouldDisplayGoal(object sender, DailyChallengeStartEventArgs e)
        {
            ToggleInput(false);
            GoalChallengeNameText = e.ChallengeName;
            GoalChallengeModeIcon = e.IconPath;
            GoalContentText = e.GoalDescription;
        }

        /// <summary>
        /// After the base restart handling, input is turned off again, the same as when the
        /// challenge goal is shown.
        /// </summary>
        protected override void OnGameRestarted(object sender, EventArgs e)
        {
            base.OnGameRestarted(sender, e);
            ToggleInput(false);
        }
        #region GamePlay Calls
        /// <summary>
        /// Detaches the option service and the gameplay handlers before the base class stops the
        /// game.
        /// </summary>
        public override Task StopGame()
        {
            _gameOptionsService.DetachGamePlay();
            UnsubscribeGameplay();
            return base.StopGame();
        }

        /// <summary>
        /// Removing a handler that is not attached has no effect, so this can run from both
        /// StopGame and Cleanup.
        /// </summary>
        private void UnsubscribeGameplay()
        {
            GamePlay.OnNewGameStarted -= OnNewGameStarted;
            GamePlay.ChallengeStarted -= OnShouldDisplayGoal;
            GamePlay.MenuButtonPressed -= OnMenuButtonPressed;
            GamePlay.BackButtonPressed -= OnBackButtonPressed;
            GamePlay.NewDealButtonPressed -= OnNewDealButtonPressed;
            GamePlay.GameRestartedEvent -= OnGameRestarted;
            GamePlay.GameCompleted -= OnSessionComplete;
        }

        /// <summary>
        /// The end of a challenge's game: a win shows the completed popup (collect goes back with the
        /// stars), any other result the failed popup (back, or try again).
        /// </summary>
        protected override void OnSessionComplete(object sender, BaseSessionCompleteArgs args)
        {
            // Completion args that are not challenge args are ignored, so no header or popup is
            // set for them.
            if (!(args is ChallengeSessionCompleteArgs completedArgs)) return;
            // Only GameResult.Win gets the congratulations header; every other result gets the
            // game-over header.
            HeaderText = completedArgs.GameResult == GameResult.Win
                ? CongratulationsTitleContent
                : GameOverTitleContent;
            if (completedArgs.GameResult == GameResult.Win)
            {
                // The completed popup gets the collect navigation callback; the success state
                // itself is reported by ControlOnCollectButtonClick when the collect command runs.
                ShowStarClubCompletedPopup(new ChallengeGameendCompletePopupViewModel(GamePagePopupService, null)
                {
                    AudioManager = AudioManager,
                    ScoreText = completedArgs.Scores.FormatComma(),
                    GoalText = completedArgs.ShortGoalDescription,
                    NavigateBackCommand = GameEndNavigationCollectCallBack
                });
            }
            else
            {
                // The failed popup gets the plain end navigation callback for going back and
                // OnTryAgain for a replay.
                ShowStarClubFailedPopup(new ChallengeGameendFaildPopupViewModel(GamePagePopupService, null)
                {
                    ScoreText = completedArgs.Scores.FormatComma(),
                    GoalText = completedArgs.ShortGoalDescription,
                    NavigateBackCallback = GameEndnavigationCallback,
                    TryAgainCallback = OnTryAgain
                });
            }
        }

        /// <summary>
        /// Reports the replay to the caller with the failed state before restarting the same game.
        /// </summary>
        private void OnTryAgain()
        {
            _startData.ReplayChallangeAction(ChallengeState.Failed);
            GamePlay.RestartGame();
        }

        private void ShowStarClubFailedPopup(ChallengeGameendFaildPopupViewModel viewModel)
        {
            if (viewModel != null)
            {
                // The popup view comes from the Star Club view provider and is bound to this view
                // model through its DataContext.
                viewModel.Popup = StarClubManager.StarClubViewProvider.GameFailedPopup;
                viewModel.Popup.DataContext = viewModel;

                // Closed is attached after CloseAll, so only the failed popup's close fires
                // OnPopupServiceClosed, which turns input back on and detaches the handler.
                GamePagePopupService.CloseAll();
                GamePagePopupService.Closed += OnPopupServiceClosed;
                // ShowModalAsync is not awaited, so the failed state is reported as soon as the
                // popup is shown rather than after it closes.
                GamePagePopupService.ShowModalAsync(viewModel.Popup);
                _startData.FinishedChallengeAction(ChallengeState.Failed);
            }
        }

        /// <summary>
        /// Detaches itself first, so each attachment turns input back on only once.
        /// </summary>
        private void OnPopupServiceClosed(object sender, EventArgs e)
        {
            GamePagePopupService.Closed -= OnPopupServiceClosed;
            ToggleInput(true);
        }

        /// <summary>
        /// Unlike the failed popup, no Closed handler is attached here, so closing this popup does
        /// not turn input back on through OnPopupServiceClosed.
        /// </summary>
        private void ShowStarClubCompletedPopup(ChallengeGameendCompletePopupViewModel viewModel)
        {
            if (viewModel != null)
            {
                viewModel.Popup = StarClubManager.StarClubViewProvider.GameCompletedPopup;
                viewModel.Popup.DataContext = viewModel;
                // Any open page popup is closed before the completed popup is shown with the
                // synchronous ShowModal.
                GamePagePopupService.CloseAll();
                GamePagePopupService.ShowModal(viewModel.Popup);
            }
        }

        public void InitDealCards()
        {
            // Dealing holds the shared update/render lock, and the stopwatch times only the
            // DealCards call under the "GamePlay.DealCards()" name.
            lock (UpdateRenderLock.Instance)
            {
                using (new ThresholdStopwatch(PerfTracker.Instance, "GamePlay.DealCards()", "SC"))
                {
                    GamePlay.DealCards();
                }
            }
        }

        #endregion
        #region commands
        /// <summary>
        /// Created lazily on first read; assigning null through the setter makes the next read
        /// create a new command.
        /// </summary>
        public RelayCommand CancelButtonClickCommand
        {
            get
            {
                return _cancelButtonClickCommand ??
                       (_cancelButtonClickCommand = new RelayCommand(GoalControlOnCancelButtonClick));
            }
            set { _cancelButtonClickCommand = value; }
        }

        public RelayCommand CollectButtonClickCommand
        {
            get
            {
                return _collectButtonClickCommand ??
                       (_collectButtonClickCommand = new RelayCommand(ControlOnCollectButtonClick));
            }
            set { _collectButtonClickCommand = value; }
        }

        /// <summary>
        /// Reports the collected success to the caller, then navigates back.
        /// </summary>
        private void ControlOnCollectButtonClick()
        {
            _startData.FinishedChallengeAction(ChallengeState.SucessfulPressedContinue);
            NavigateGoBack();
        }

        /// <summary>
        /// Reports that the goal was skipped with cancel, then navigates back.
        /// </summary>
        private void GoalControlOnCancelButtonClick()
        {
            _startData.FinishedChallengeAction(ChallengeState.SkippedPressedCancel);
            NavigateGoBack();
        }

        private void NavigateGoBack()
        {
            // Goes back toward the ChallengesViewPage type.
            NavigationManager.GoBack(typeof(ChallengesViewPage));
        }

        /// <summary>
        /// The gameplay returns the type as a string, which Enum.Parse matches case-sensitively
        /// against ChallengeType member names; a null string throws ArgumentNullException and an
        /// unknown name throws ArgumentException.
        /// </summary>
        public ChallengeType GetChallengeType()
        {
            string challengeType;
            GamePlay.GetChallengeType(out challengeType);
            return (ChallengeType)Enum.Parse(typeof(ChallengeType), challengeType);
        }

        #endregion

        public override void Cleanup()
        {
            UnsubscribeGameplay();
            // Also removes the popup Closed handler in case cleanup happens while the failed popup
            // is still open, before the base cleanup runs.
            GamePagePopupService.Closed -= OnPopupServiceClosed;
            base.Cleanup();
        }
    }
}
