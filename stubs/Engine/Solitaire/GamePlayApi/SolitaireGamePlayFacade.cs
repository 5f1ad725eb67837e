// Replacement of the engine side of the app (Torrarex.Solitaire.GamePlayApi): a plain game, its counters moved by board input lines.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using Torrarex.GameEngine.Core;
using Torrarex.GameEngine.Core.EngineManagers;
using Torrarex.Solitaire.CardLogic;
using Torrarex.Solitaire.CardUI;
using Torrarex.Solitaire.EnvironmentIntegration.OptIn;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Win10.Core.DataService.Statistics;
using Torrarex.Win10.Core.GamePlay;
using Torrarex.Win10.Core.GameRender;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Threading;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.GamePlayApi
{
    /// <summary>
    /// A game without cards: it keeps the state, time, moves, score and the mode's counters. While a game is
    /// started, the board's input lines (ConsoleHost.BoardInput) act as the player: move, undo, hint, solve,
    /// stuck, timeout, deal, optin.
    /// </summary>
    public class SolitaireGamePlayFacade : ISolitaireGamePlayFacade, IGameTemplate
    {
        private const int Cards = 52;
        private const int VegasBuyIn = 52;

        private readonly IStatisticService _statisticService;
        private readonly KeyboardProcessor _keyboardProcessor;
        private readonly IOptInService _optInService;
        private readonly Random _random = new Random();
        private readonly Stack<Counters> _undo = new Stack<Counters>();
        private Counters _counters = new Counters();
        private Dictionary<string, string> _params = new Dictionary<string, string>();
        private CommonGameOptions _commonOptions;
        private IGameOptions _options;
        private object _animations;
        private GameState _state = GameState.NotStarted;
        private string _statisticKey;
        private KlondikeScoringType _scoring;
        private string _seed;
        private int _startScore;
        private bool _dealtOnce;
        private bool _extraDeal;
        private bool _wildCardFueShown;
        private bool _isChallenge;
        private GameResult _lossResult = GameResult.Loss;
        private TimeSpan _time;
        private long _lastUpdate;
        private Func<string, bool> _boardInput;

        public SolitaireGamePlayFacade(IGameRenderer renderer, KeyboardProcessor keyboardProcessor,
            IStatisticService statisticService, IOptInService optInService)
        {
            GameRenderer = renderer;
            _keyboardProcessor = keyboardProcessor;
            _statisticService = statisticService;
            _optInService = optInService;
            _keyboardProcessor.KeyPressed += OnKeyPressed;
            Input.EnabledChanged += (sender, e) => OnInputEnabledPropertyChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler<List<string>> OnTimeToShowFue;
        public event EventHandler<object> OnSaveGameOptions;
        public event EventHandler<object> OnShowOptInPopup;
        public event EventHandler<object> GameOptionsChanged;
        public event EventHandler OnNewGameStarted;
        public event EventHandler OutOfTime;
        public event EventHandler OutOfMoves;
        public event EventHandler MenuButtonPressed;
        public event EventHandler BackButtonPressed;
        public event EventHandler NewDealButtonPressed;
        public event EventHandler GameRestartedEvent;
        public event EventHandler OnGameScenePostDraw;
        public event EventHandler OnUpdatedEvent;
        public event EventHandler GameStopping;
        public event EventHandler OnInputEnabledPropertyChangedEvent;
        public event EventHandler OnDealEvent;
        public event EventHandler<BaseSessionCompleteArgs> GameCompleted;
        public event EventHandler<TipEventArgs> TipPresenting;
        public event EventHandler<AnimationsEventArgs> GameEndAnimationSelected;
        public event EventHandler<DailyChallengeStartEventArgs> ChallengeStarted;
        public event EventHandler<CurrentTimeChangedEventArgs> CurrentTimeChanged;
        public event EventHandler<ScoreChangedEventArgs> ScoreChanged;

        public IGameRenderer GameRenderer { get; }

        public string GameModeName { get; private set; }

        /// <summary>
        /// The theme and the saved progress the game was started with.
        /// </summary>
        public string Theme { get; private set; }

        public string Progress { get; private set; }

        public bool InputEnabled
        {
            get => Input.Enabled;
            set
            {
                Input.Enabled = value;
                if (value && _state == GameState.Paused)
                {
                    _state = GameState.InProgress;
                }
            }
        }

        public bool KeyboardEnabled { get; set; } = true;

        /// <summary>
        /// Klondike can be finished automatically once half the cards are on the foundations.
        /// </summary>
        public bool CanSolve => Is(GameModes.GameModeNamesKlondike) && _state == GameState.InProgress && _counters.Moves >= Cards / 2;

        public bool IsAutoSolving { get; private set; }

        public string BoardsCompleted => _counters.Boards.ToString(CultureInfo.CurrentCulture);

        public int MovesAllowed => Param("MovesAllowed", 0);

        public int TotalMoves => _counters.Moves;

        /// <summary>
        /// Spider's completed stacks; Klondike's and FreeCell's full foundations.
        /// </summary>
        public int CompletedStacks => Is(GameModes.GameModeNamesSpider) ? _counters.Stacks
            : Is(GameModes.GameModeNamesKlondike) || Is(GameModes.GameModeNamesFreeCell) ? _counters.Moves / 13 : 0;

        public int RowsCleared => _counters.Rows;

        /// <summary>
        /// Keeps what the game is started with and registers the board's input; a challenge (isChallenge, or
        /// parameters naming a ChallengeType) raises ChallengeStarted. The cards are dealt by DealCards.
        /// </summary>
        public Task StartGame(string gameModeName, string theme, Dictionary<string, string> gameParams, string progress = null,
            CommonGameOptions commonOptions = null, IGameOptions gameOptions = null, bool isChallenge = false,
            object animations = null)
        {
            GameModeName = gameModeName;
            Theme = theme;
            Progress = progress;
            _params = gameParams ?? new Dictionary<string, string>();
            _commonOptions = commonOptions;
            _options = gameOptions;
            _animations = animations;
            _isChallenge = isChallenge || _params.ContainsKey("ChallengeType");
            _state = GameState.NotStarted;
            _counters = new Counters { Deal = 1 };
            _undo.Clear();
            _time = TimeSpan.Zero;
            _dealtOnce = false;
            _seed = NewSeed();
            _boardInput = HandleBoardLine;
            ConsoleHost.BoardInput = _boardInput;
            Render();
            RaiseChallengeStarted();
            return Task.CompletedTask;
        }

        public void DealCards()
        {
            Deal();
            if (!ShowWildCardFue() && !_dealtOnce && !_isChallenge && _commonOptions?.FUEOn != false)
            {
                OnTimeToShowFue?.Invoke(this, null);
            }

            _dealtOnce = true;
        }

        public void StartNewGame()
        {
            _seed = NewSeed();
            Deal();
            ShowWildCardFue();
            OnNewGameStarted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replays the same deal; a challenge goes back to its goal (dealt again by DealCards).
        /// </summary>
        public void RestartGame()
        {
            if (_isChallenge)
            {
                _state = GameState.NotStarted;
                _counters = new Counters { Deal = 1, Score = StartScore() };
                _undo.Clear();
                _time = TimeSpan.Zero;
                Changed();
                RaiseChallengeStarted();
            }
            else
            {
                Deal();
                ShowWildCardFue();
            }

            GameRestartedEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ends the game as lost (after OutOfMoves or OutOfTime).
        /// </summary>
        public void CompleteGame()
        {
            if (_state == GameState.InProgress || _state == GameState.Paused)
            {
                EndGame(false, _lossResult);
            }
        }

        /// <summary>
        /// Takes the last move back; a lost game goes on.
        /// </summary>
        public void Undo()
        {
            if (_undo.Count == 0 || _state == GameState.NotStarted)
            {
                return;
            }

            var deal = _counters.Deal;
            _counters = _undo.Pop();
            _state = GameState.InProgress;
            if (deal != _counters.Deal)
            {
                OnDealEvent?.Invoke(this, EventArgs.Empty);
            }

            Changed();
        }

        /// <summary>
        /// Advances the game's time while it is in progress and draws it.
        /// </summary>
        public void UpdateGame()
        {
            var now = Stopwatch.GetTimestamp();
            if (_state == GameState.InProgress && _lastUpdate != 0)
            {
                var seconds = (int)_time.TotalSeconds;
                _time += TimeSpan.FromSeconds((now - _lastUpdate) / (double)Stopwatch.Frequency);
                if ((int)_time.TotalSeconds != seconds)
                {
                    CurrentTimeChanged?.Invoke(this, new CurrentTimeChangedEventArgs(_time));
                }
            }

            _lastUpdate = now;
            Render();
            OnGameScenePostDraw?.Invoke(this, EventArgs.Empty);
        }

        public void StopGame()
        {
            GameStopping?.Invoke(this, EventArgs.Empty);
            _state = GameState.NotStarted;
            if (ConsoleHost.BoardInput == _boardInput)
            {
                ConsoleHost.BoardInput = null;
            }

            Render();
        }

        public void PauseGame()
        {
            if (_state == GameState.InProgress)
            {
                _state = GameState.Paused;
                Render();
            }
        }

        /// <summary>
        /// Presents a hint as a tip when hints are on.
        /// </summary>
        public void ShowHint()
        {
            if (_commonOptions?.HintsOn != false && Playing())
            {
                TipPresenting?.Invoke(this, new TipEventArgs("HintTip", new[] { GameModeName }));
            }
        }

        /// <summary>
        /// Records the game in progress as lost (a new deal abandons it).
        /// </summary>
        public void SaveStatisticForMannuallyResetedGame()
        {
            if (Playing() && !_isChallenge)
            {
                _ = AddSession(false);
            }
        }

        /// <summary>
        /// Takes the options for the next deal; with notify, raises GameOptionsChanged with this game as the
        /// template and the options as the supply.
        /// </summary>
        public void SetOptions(IGameOptions options, bool notify)
        {
            _options = options;
            if (notify)
            {
                GameOptionsChanged?.Invoke(this, new Supply(options));
            }

            Render();
        }

        public bool FillCurrentGameOptions(Supply supply, IGameOptions options) => supply != null && supply.CopyTo(options);

        public GameState GetGameState() => _state;

        public string GetDeckSeed() => _seed;

        public void GetChallengeType(out string challengeType) => challengeType = Param("ChallengeType");

        public string GetStartingScore() =>
            (_state == GameState.NotStarted ? StartScore() : _startScore).ToString("n0", CultureInfo.CurrentCulture);

        public int GetDealsLeft() => GetMaxDeals() - _counters.Deal;

        /// <summary>
        /// Pyramid and TriPeaks allow three deals, one more in a deal started after the player opted into an extra deal.
        /// </summary>
        public int GetMaxDeals() => Param("MaxDeals", IsPyramidOrTriPeaks() ? 3 : 1) + (_extraDeal ? 1 : 0);

        public int GetCurrentDeal() => _counters.Deal;

        public int GetFreeDeals() => Param("FreeDeals", 0);

        /// <summary>
        /// Klondike and Pyramid options with TimerOn, or a challenge with TimerOn=true in its parameters.
        /// </summary>
        public bool IsTimerEnabled() => _isChallenge
            ? string.Equals(Param("TimerOn"), "true", StringComparison.OrdinalIgnoreCase)
            : (_options as KlondikeGameOptions)?.TimerOn ?? (_options as PyramidGameOptions)?.TimerOn ?? false;

        public string GetCardValueKey() => Param("CardValue") ?? "";

        public string GetNumberPlayedLeft() => Math.Max(0, Goal - _counters.Moves).ToString(CultureInfo.CurrentUICulture);

        public object GetCurrentOptions() => _options;

        public void ExecuteMenuButtonPressed() => MenuButtonPressed?.Invoke(this, EventArgs.Empty);

        public void ExecuteBackButtonPressed() => BackButtonPressed?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Plays the rest of a Klondike deal to the foundations when it can be solved.
        /// </summary>
        public void ExecuteSolveButtonPressed()
        {
            if (!CanSolve)
            {
                return;
            }

            IsAutoSolving = true;
            OnUpdatedEvent?.Invoke(this, EventArgs.Empty);
            while (_state == GameState.InProgress)
            {
                Move();
            }

            IsAutoSolving = false;
        }

        public void ExecuteUndoButtonPressed() => Undo();

        public void ExecuteNewDealButtonPressed() => NewDealButtonPressed?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The back key, while this game is on the board and takes keys, is the game's back button.
        /// </summary>
        private void OnKeyPressed(object sender, KeyPressedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Back && KeyboardEnabled && _boardInput != null
                && ConsoleHost.BoardInput == _boardInput)
            {
                e.Handled = true;
                ExecuteBackButtonPressed();
            }
        }

        /// <summary>
        /// One line typed for the board; false when it is not a board command.
        /// </summary>
        private bool HandleBoardLine(string line)
        {
            var known = new[] { "move", "undo", "hint", "solve", "stuck", "timeout", "deal", "optin" };
            if (Array.IndexOf(known, line) < 0)
            {
                return false;
            }

            if (!Input.Enabled || !Playing())
            {
                throw new InvalidOperationException("the board takes no input now");
            }

            lock (UpdateRenderLock.Instance)
            {
                _state = GameState.InProgress;
                switch (line)
                {
                    case "move":
                        Move();
                        break;
                    case "undo":
                        Undo();
                        break;
                    case "hint":
                        ShowHint();
                        break;
                    case "solve":
                        EndGame(true, GameResult.Loss);
                        break;
                    case "stuck":
                        OutOfMovesOrTime(GameResult.NoMorePossibleMoves, OutOfMoves);
                        break;
                    case "timeout":
                        if (!IsTimerEnabled())
                        {
                            throw new InvalidOperationException("the timer is off");
                        }

                        OutOfMovesOrTime(GameResult.Loss, OutOfTime);
                        break;
                    case "deal":
                        NextDeal();
                        break;
                    case "optin":
                        if (_optInService == null || !Task.Run(() => _optInService.ShouldShowOptIn(_statisticKey)).GetAwaiter().GetResult())
                        {
                            throw new InvalidOperationException("no opt-in is offered now");
                        }

                        Input.Enabled = false;
                        OnShowOptInPopup?.Invoke(this, GameModeName);
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// A classic game asks the page (which then calls CompleteGame or Undo); a challenge ends lost at once.
        /// </summary>
        private void OutOfMovesOrTime(GameResult result, EventHandler handler)
        {
            _lossResult = result;
            if (_isChallenge)
            {
                EndGame(false, result);
            }
            else
            {
                handler?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// One move by the mode's plain rule: Klondike and FreeCell put a card on a foundation (Klondike: 10
        /// points, Vegas 5); Spider costs a point and completes a stack (100) every 13 moves; Pyramid matches a
        /// pair (5), clears a row every 2 matches (25) and a board every 7 rows (250); TriPeaks chains a card
        /// (the chain's length), clears a peak every 9 cards (15) and a board every 3 peaks (100).
        /// </summary>
        private void Move()
        {
            _undo.Push(_counters.Copy());
            var c = _counters;
            c.Moves++;
            switch (GameModeName)
            {
                case GameModes.GameModeNamesKlondike:
                    c.Score += _scoring == KlondikeScoringType.Standard ? 10 : 5;
                    break;
                case GameModes.GameModeNamesSpider:
                    c.Score--;
                    if (c.Moves % 13 == 0)
                    {
                        c.Stacks++;
                        c.Score += 100;
                    }

                    break;
                case GameModes.GameModeNamesPyramid:
                    c.Matches++;
                    c.Score += 5;
                    if (c.Matches % 2 == 0)
                    {
                        c.Rows++;
                        c.Score += 25;
                        if (c.Rows % 7 == 0)
                        {
                            c.Boards++;
                            c.Score += 250;
                        }
                    }

                    break;
                case GameModes.GameModeNamesTriPeaks:
                    c.Chain++;
                    c.LongestChain = Math.Max(c.LongestChain, c.Chain);
                    c.Score += c.Chain;
                    c.CardsOnBoard++;
                    if (c.CardsOnBoard % 9 == 0)
                    {
                        c.Peaks++;
                        c.Score += 15;
                        if (c.CardsOnBoard == 27)
                        {
                            c.Boards++;
                            c.CardsOnBoard = 0;
                            c.Score += 100;
                        }
                    }

                    break;
            }

            Changed();
            if (Solved())
            {
                EndGame(!_isChallenge || ChallengeProgress() >= Goal, GameResult.Loss);
            }
            else if (_isChallenge && ChallengeProgress() >= Goal)
            {
                EndGame(true, GameResult.Loss);
            }
            else if (MovesAllowed > 0 && c.Moves >= MovesAllowed)
            {
                EndGame(false, GameResult.Loss);
            }
        }

        /// <summary>
        /// Pyramid and TriPeaks: turns the stock over for the next deal (breaking the chain), while deals are left.
        /// </summary>
        private void NextDeal()
        {
            if (GetDealsLeft() <= 0)
            {
                throw new InvalidOperationException("no deal left");
            }

            _undo.Push(_counters.Copy());
            _counters.Deal++;
            _counters.Chain = 0;
            OnDealEvent?.Invoke(this, EventArgs.Empty);
            Changed();
        }

        private void Deal()
        {
            _scoring = ScoringType();
            _startScore = StartScore();
            _statisticKey = StatisticKey();
            _extraDeal = _optInService?.Choice == OptInChoice.ExtraDeal && IsPyramidOrTriPeaks();
            _counters = new Counters { Deal = 1, Score = _startScore };
            _undo.Clear();
            _time = TimeSpan.Zero;
            _lossResult = GameResult.Loss;
            _state = GameState.InProgress;
            OnDealEvent?.Invoke(this, EventArgs.Empty);
            CurrentTimeChanged?.Invoke(this, new CurrentTimeChangedEventArgs(_time));
            Changed();
        }

        /// <summary>
        /// After the player opted into the wild card, the next Pyramid or TriPeaks deal asks for the wild card's
        /// tutorial: its header's key, then its pages'.
        /// </summary>
        private bool ShowWildCardFue()
        {
            if (_wildCardFueShown || _optInService?.Choice != OptInChoice.WildCard || !IsPyramidOrTriPeaks())
            {
                return false;
            }

            _wildCardFueShown = true;
            OnTimeToShowFue?.Invoke(this, new List<string> { "FUE_WildCard_Header", "FUE_WildCard_1", "FUE_WildCard_2" });
            return true;
        }

        /// <summary>
        /// Raises ScoreChanged and OnUpdatedEvent, keeps the cumulative Vegas total and draws the game.
        /// </summary>
        private void Changed()
        {
            if (Is(GameModes.GameModeNamesKlondike) && _scoring == KlondikeScoringType.CumulativeVegas && _state != GameState.NotStarted)
            {
                Supply.SetCumulativeScore(_startScore, _counters.Score);
            }

            ScoreChanged?.Invoke(this, new ScoreChangedEventArgs(_counters.Score));
            OnUpdatedEvent?.Invoke(this, EventArgs.Empty);
            Render();
        }

        /// <summary>
        /// Ends the game, records it (a classic game) through the statistic service, then raises GameCompleted.
        /// </summary>
        private async void EndGame(bool won, GameResult lossResult)
        {
            _state = GameState.Ended;
            var args = CompleteArgs(won, lossResult);
            _counters.Score = args.Scores;
            Changed();
            if (won && _commonOptions?.GameEndAnimationsOn != false)
            {
                GameEndAnimationSelected?.Invoke(this, new AnimationsEventArgs(_animations));
            }

            OnSaveGameOptions?.Invoke(this, _options);
            if (!_isChallenge)
            {
                await AddSession(won);
            }

            GameCompleted?.Invoke(this, args);
        }

        private BaseSessionCompleteArgs CompleteArgs(bool won, GameResult lossResult)
        {
            var c = _counters;
            BaseSessionCompleteArgs args;
            if (_isChallenge)
            {
                args = new ChallengeSessionCompleteArgs { ChallengeType = Param("ChallengeType"), ShortGoalDescription = Param("ShortGoalDescription") };
            }
            else if (Is(GameModes.GameModeNamesKlondike))
            {
                args = new KlondikeSessionCompleteArgs { TimeBonus = won ? TimeBonus() : 0 };
            }
            else if (Is(GameModes.GameModeNamesSpider))
            {
                args = new SpiderSessionCompleteArgs { Stacks = c.Stacks };
            }
            else if (Is(GameModes.GameModeNamesPyramid))
            {
                args = new PyramidSessionCompleteArgs { BoardsCleared = c.Boards, Matches = c.Matches, RowsCleared = c.Rows };
            }
            else if (Is(GameModes.GameModeNamesTriPeaks))
            {
                args = new TriPeaksSessionCompleteArgs { BoardsCompleted = c.Boards, PeaksCleared = c.Peaks, CardsChained = c.LongestChain };
            }
            else
            {
                args = new BaseSessionCompleteArgs();
            }

            args.GameResult = won ? (_isChallenge ? GameResult.Win : GameResult.Victory) : lossResult;
            args.StatisticKey = _statisticKey;
            args.Scores = c.Score + ((args as KlondikeSessionCompleteArgs)?.TimeBonus ?? 0);
            args.TimeSpent = (int)_time.TotalSeconds;
            args.Moves = c.Moves;
            return args;
        }

        /// <summary>
        /// Adds this game to the statistics of its variant, with the mode's counters.
        /// </summary>
        private Task AddSession(bool won)
        {
            if (_statisticService == null)
            {
                return Task.CompletedTask;
            }

            var c = _counters;
            var counters = new Dictionary<string, int> { { "Moves", c.Moves } };
            if (Is(GameModes.GameModeNamesSpider))
            {
                counters["Stacks"] = c.Stacks;
            }
            else if (Is(GameModes.GameModeNamesPyramid))
            {
                counters["Matches"] = c.Matches;
                counters["RowsCleared"] = c.Rows;
                counters["BoardsCleared"] = c.Boards;
            }
            else if (Is(GameModes.GameModeNamesTriPeaks))
            {
                counters["BoardsCleared"] = c.Boards;
                counters["PeaksCleared"] = c.Peaks;
                counters["CardsChained"] = c.LongestChain;
            }

            return _statisticService.AddSession(_statisticKey, new StatisticSession
            {
                Won = won,
                Score = c.Score,
                TimeSeconds = (int)_time.TotalSeconds,
                Counters = counters,
                Date = DateTime.Now
            });
        }

        /// <summary>
        /// Standard Klondike with the timer on: 700,000 divided by the seconds played, for games of 30 seconds
        /// or more.
        /// </summary>
        private int TimeBonus() =>
            _scoring == KlondikeScoringType.Standard && IsTimerEnabled() && _time.TotalSeconds >= 30
                ? (int)(700000 / _time.TotalSeconds)
                : 0;

        private bool Solved() =>
            Is(GameModes.GameModeNamesSpider) ? _counters.Stacks >= 8
            : (Is(GameModes.GameModeNamesKlondike) || Is(GameModes.GameModeNamesFreeCell)) && _counters.Moves >= Cards;

        private int ChallengeProgress()
        {
            if (!Enum.TryParse(Param("ChallengeType"), out ChallengeType type))
            {
                return int.MinValue;
            }

            switch (type)
            {
                case ChallengeType.AchieveScore:
                    return _counters.Score;
                case ChallengeType.BuildStacks:
                    return CompletedStacks;
                case ChallengeType.ClearBoards:
                    return _counters.Boards;
                case ChallengeType.ClearRows:
                    return _counters.Rows;
                case ChallengeType.PlayValues:
                case ChallengeType.PlayCard:
                case ChallengeType.CardToCard:
                    return _counters.Moves;
                case ChallengeType.SolveGame:
                    return Solved() ? 1 : 0;
                default:
                    return int.MinValue;
            }
        }

        private int Goal => Param("Goal", 1);

        /// <summary>
        /// Raised on the UI thread: its handlers fill the goal popup.
        /// </summary>
        private void RaiseChallengeStarted()
        {
            if (_isChallenge)
            {
                var args = new DailyChallengeStartEventArgs(Param("ChallengeName"), Param("IconPath"), Param("GoalDescription"));
                UITask.Run(() => ChallengeStarted?.Invoke(this, args));
            }
        }

        private int StartScore()
        {
            if (Is(GameModes.GameModeNamesSpider))
            {
                return 500;
            }

            if (!Is(GameModes.GameModeNamesKlondike))
            {
                return 0;
            }

            switch (ScoringType())
            {
                case KlondikeScoringType.Vegas:
                    return -VegasBuyIn;
                case KlondikeScoringType.CumulativeVegas:
                    return Supply.CumulativePoints - VegasBuyIn;
                default:
                    return 0;
            }
        }

        private string StatisticKey()
        {
            switch (GameModeName)
            {
                case GameModes.GameModeNamesKlondike:
                    var klondike = _options as KlondikeGameOptions ?? new KlondikeGameOptions();
                    var scoring = klondike.ScoringType == KlondikeScoringType.Standard ? "Standard"
                        : klondike.ScoringType == KlondikeScoringType.Vegas ? "LasVegas" : "CumulativeVegas";
                    return GameModeName + scoring + (klondike.CardsPerDraw == KlondikeCardsPerDraw.One ? "Draw1" : "Draw3");
                case GameModes.GameModeNamesSpider:
                    var suits = (_options as SpiderGameOptions)?.NumberOfSuits ?? SpiderNumberOfSuits.One;
                    return suits == SpiderNumberOfSuits.One ? GameModes.GameModeNamesSpiderOneSuit
                        : suits == SpiderNumberOfSuits.Two ? GameModes.GameModeNamesSpiderTwoSuits
                        : GameModes.GameModeNamesSpiderFourSuits;
                case GameModes.GameModeNamesPyramid:
                    return (_options as PyramidGameOptions)?.TimerOn == true
                        ? GameModes.GameModeNamesPyramidTimed
                        : GameModes.GameModeNamesPyramidStandard;
                default:
                    return GameModeName;
            }
        }

        private KlondikeScoringType ScoringType() => (_options as KlondikeGameOptions)?.ScoringType ?? KlondikeScoringType.Standard;

        /// <summary>
        /// The deal's seed: the parameters' Seed, the FreeCell seed option, or a random one.
        /// </summary>
        private string NewSeed()
        {
            var seed = (_options as FreeCellGameOptions)?.Seed ?? 0;
            return Param("Seed") ?? (seed > 0 ? seed : _random.Next(1, 1000000)).ToString(CultureInfo.InvariantCulture);
        }

        private bool Playing() => _state == GameState.InProgress || _state == GameState.Paused;

        private bool Is(string mode) => GameModeName == mode;

        private bool IsPyramidOrTriPeaks() => Is(GameModes.GameModeNamesPyramid) || Is(GameModes.GameModeNamesTriPeaks);

        private string Param(string key) => _params.TryGetValue(key, out var value) ? value : null;

        private int Param(string key, int fallback) =>
            int.TryParse(Param(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : fallback;

        /// <summary>
        /// Draws the state on the renderer's panel: mode, state, moves, score, time, the mode's counters and the theme.
        /// </summary>
        private void Render()
        {
            var c = _counters;
            var text = string.Format(CultureInfo.InvariantCulture, "{0} {1}: moves {2}, score {3:n0}, time {4}:{5:00}",
                GameModeName, _state, c.Moves, c.Score, (int)_time.TotalMinutes, _time.Seconds);
            if (Is(GameModes.GameModeNamesSpider))
            {
                text += ", stacks " + c.Stacks;
            }
            else if (IsPyramidOrTriPeaks())
            {
                text += string.Format(CultureInfo.InvariantCulture, ", rows {0}, peaks {1}, boards {2}, deal {3}/{4}",
                    c.Rows, c.Peaks, c.Boards, c.Deal, GetMaxDeals());
            }

            if (_isChallenge)
            {
                text += string.Format(CultureInfo.InvariantCulture, ", challenge {0} {1}/{2}", Param("ChallengeType"),
                    Math.Max(0, ChallengeProgress()), Goal);
            }

            GameRenderer?.Render(text + ", theme " + Theme);
        }

        /// <summary>
        /// The counters of a deal; the undo stack keeps copies.
        /// </summary>
        private sealed class Counters
        {
            public int Score;
            public int Moves;
            public int Stacks;
            public int Matches;
            public int Rows;
            public int Boards;
            public int Peaks;
            public int CardsOnBoard;
            public int Chain;
            public int LongestChain;
            public int Deal;

            public Counters Copy() => (Counters)MemberwiseClone();
        }
    }
}
