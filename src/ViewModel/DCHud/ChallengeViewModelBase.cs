/*
 * Backs the heads-up display shown during a challenge game. It reads counters and flags from the
 * game-play facade into bindable title, value and visibility properties, and turns button commands
 * into facade calls. The constructor fills the initial values, then subscribes Update to the
 * facade's update event and Cleanup to its stopping event, so every later refresh is driven by the
 * facade. Refreshes in Update and in the timer handler go through UITask.Run, while start-up
 * values are set directly. Subclasses add challenge-specific counters by overriding Update and
 * calling the base version.
 */
using System;
using System.Globalization;
using Windows.UI.Xaml;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.ViewModel.Hud;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public class ChallengeViewModelBase : ViewModelBase
    {
        #region Fields

        private RelayCommand _menuButtonClick;
        private RelayCommand _backButtonClick;
        private RelayCommand _autoSolveButtonClick;
        /// <summary>
        /// Shared with subclasses, which read their own counters from it. It is assigned in the
        /// constructor before anything else uses it.
        /// </summary>
        protected readonly ISolitaireGamePlayFacade _facade;
        /// <summary>
        /// Used only by the try-again command, to ask whether the current page may be left.
        /// </summary>
        INavigationManager _navigationManager;
        private string _gameTitle;
        private RelayCommand _undoButtonClick;
        private string _timerTitle;
        private string _timerValue;

        private string _movesTitle;
        private string _movesValue;

        private string _dealsTitle;
        private string _dealsValue;

        private string _undoButtonTitle;
        private string _solveButtonTitle;

        /// <summary>
        /// Visibility fields that are never assigned start at Visibility.Visible, the enum's zero
        /// value, so only the cases that collapse them need explicit code.
        /// </summary>
        private Visibility _timerVisibility;
        private Visibility _movesVisibility;
        private Visibility _dealsVisibility;
        private Visibility _dealsLeftVisibility;
        private Visibility _solveButtonVisibility;
        private Visibility _undoButtonVisibility;
        /// <summary>
        /// The closed and opened menu button visibilities are kept opposite: the constructor starts
        /// with closed visible, and each menu click swaps them.
        /// </summary>
        private Visibility _menuClosedButtonVisibility;
        private Visibility _menuOpenedButtonVisibility;

        private RelayCommand _tryAgainButtonClick;
        private string _tryAgainButtonTitle;
        #endregion

        public string SolveButtonTitle
        {
            get { return _solveButtonTitle; }
            set
            {
                _solveButtonTitle = value;
                RaisePropertyChanged("SolveButtonTitle");
            }
        }

        public Visibility SolveButtonVisibility
        {
            get { return _solveButtonVisibility; }
            set
            {
                _solveButtonVisibility = value;
                RaisePropertyChanged("SolveButtonVisibility");
            }
        }
        public string GameTitle
        {
            get { return _gameTitle; }
            set
            {
                _gameTitle = value;
                RaisePropertyChanged("GameTitle");
            }
        }
        public string TimerTitle
        {
            get { return _timerTitle; }
            set
            {
                _timerTitle = value;
                RaisePropertyChanged("TimerTitle");
            }
        }

        public Visibility TimerVisibility
        {
            get { return _timerVisibility; }
            set
            {
                _timerVisibility = value;
                RaisePropertyChanged("TimerVisibility");
            }
        }

        public string TimerValue
        {
            get { return _timerValue; }
            set
            {
                _timerValue = value;
                RaisePropertyChanged("TimerValue");
            }
        }

        public string MovesTitle
        {
            get { return _movesTitle; }
            set
            {
                _movesTitle = value;
                RaisePropertyChanged("MovesTitle");
            }
        }

        public string MovesValue
        {
            get { return _movesValue; }
            set
            {
                _movesValue = value;
                RaisePropertyChanged("MovesValue");
            }
        }

        public Visibility MovesVisibility
        {
            get { return _movesVisibility; }
            set
            {
                _movesVisibility = value;
                RaisePropertyChanged("MovesVisibility");
            }
        }

        public string DealsTitle
        {
            get { return _dealsTitle; }
            set
            {
                _dealsTitle = value;
                RaisePropertyChanged("DealsTitle");
            }
        }

        public string DealsValue
        {
            get { return _dealsValue; }
            set
            {
                _dealsValue = value;
                RaisePropertyChanged("DealsValue");
            }
        }

        public Visibility DealsVisibility
        {
            get { return _dealsVisibility; }
            set
            {
                _dealsVisibility = value;
                RaisePropertyChanged("DealsVisibility");
            }
        }

        public Visibility MenuClosedButtonVisibility
        {
            get { return _menuClosedButtonVisibility; }
            set
            {
                _menuClosedButtonVisibility = value;
                RaisePropertyChanged("MenuClosedButtonVisibility");
            }
        }

        public Visibility MenuOpenedButtonVisibility
        {
            get { return _menuOpenedButtonVisibility; }
            set
            {
                _menuOpenedButtonVisibility = value;
                RaisePropertyChanged("MenuOpenedButtonVisibility");
            }
        }

        public Visibility DealsLeftVisibility
        {
            get { return _dealsLeftVisibility; }
            set
            {
                _dealsLeftVisibility = value;
                RaisePropertyChanged("DealsLeftVisibility");
            }
        }

        public string UndoButtonTitle
        {
            get { return _undoButtonTitle; }
            set
            {
                _undoButtonTitle = value;
                RaisePropertyChanged("UndoButtonTitle");
            }
        }

        public Visibility UndoButtonVisibility
        {
            get { return _undoButtonVisibility; }
            set
            {
                _undoButtonVisibility = value;
                RaisePropertyChanged("UndoButtonVisibility");
            }
        }

        /// <summary>
        /// Each command property creates its RelayCommand on first read and caches it. Assigning
        /// through the setter replaces the cached command without raising a change notification.
        /// </summary>
        public RelayCommand MenuButtonClick
        {
            get { return _menuButtonClick ?? (_menuButtonClick = new RelayCommand(OnMenuButtonClick)); }
            set { _menuButtonClick = value; }
        }
        public RelayCommand BackButtonClick
        {
            get { return _backButtonClick ?? (_backButtonClick = new RelayCommand(OnBackButtonClick)); }
            set { _backButtonClick = value; }
        }

        public RelayCommand UndoButtonClick
        {
            get { return _undoButtonClick ?? (_undoButtonClick = new RelayCommand(OnUndoButtonClick)); }
            set { _undoButtonClick = value; }
        }

        public RelayCommand AutoSolveButtonClick
        {
            get { return _autoSolveButtonClick ?? (_autoSolveButtonClick = new RelayCommand(OnSolveButtonClick)); }
            set { _autoSolveButtonClick = value; }
        }

        public RelayCommand TryAgainButtonClick
        {
            get
            {
                return _tryAgainButtonClick ?? (_tryAgainButtonClick = new RelayCommand(OnTryAgainButtonClick));
            }
            set { _tryAgainButtonClick = value; }
        }
        /// <summary>
        /// Looked up on every read and never announced through RaisePropertyChanged, so a binding
        /// shows only the text that was current when it first read the property.
        /// </summary>
        public string MenuTitle
        {
            get { return LocalizationManager.Instance.GetLocalizedString("MenuText"); }
        }

        public string BackTitle
        {
            get { return LocalizationManager.Instance.GetLocalizedString("BackText"); }
        }

        /// <summary>
        /// Restarts the game only when the navigation manager agrees that the current page may be
        /// left. Because the method is async void, the command caller does not await it.
        /// </summary>
        private async void OnTryAgainButtonClick()
        {
            if (await _navigationManager.CanNavigateFromCurrentPage())
            {
                _facade.RestartGame();
            }
        }

        [CLSCompliant(false)]
        public ChallengeViewModelBase(ISolitaireGamePlayFacade facade, INavigationManager navigationManager)
        {
            // The facade must be stored before SetupDefaultsValues runs, because that method reads
            // game mode, move limit, timer and deal data from it.
            _facade = facade;
            _navigationManager = navigationManager;

            SetupDefaultsValues();

            // Subscriptions come after the defaults are filled. They stay attached until Cleanup
            // removes them, which GameStoppingEvent triggers when the facade reports that the game
            // is stopping.
            _facade.OnUpdatedEvent += Update;
            _facade.GameStopping += GameStoppingEvent;

            MenuClosedButtonVisibility = Visibility.Visible;
            MenuOpenedButtonVisibility = Visibility.Collapsed;
        }

        private void GameStoppingEvent(object sender, EventArgs e)
        {
            Cleanup();
        }

        /// <summary>
        /// Refreshes the counters on each facade update. With a move limit, the shown count is
        /// TotalMoves minus one, floored at zero: TotalMoves 5 shows 4, and TotalMoves 0 gives -1
        /// and shows 0. Deals refresh only for Pyramid and TriPeaks, and the undo and solve buttons
        /// are switched only for Klondike.
        /// </summary>
        protected virtual void Update(object sender, EventArgs e)
        {
            if (_facade.MovesAllowed != 0)
            {
                var totalMoves = _facade.TotalMoves - 1;

                if (totalMoves < 0)
                {
                    totalMoves = 0;
                }

                // The count is captured in a local before UITask.Run, so the lambda formats the
                // value computed here rather than rereading the facade.
                UITask.Run(() => MovesValue = totalMoves.ToString(CultureInfo.CurrentUICulture));
            }

            if ((_facade.GameModeName == "Pyramid" || _facade.GameModeName == "TriPeaks"))
            {
                UpdateDeals();
            }

            if (_facade.GameModeName == "Klondike")
            {
                // Undo is hidden whenever the game can be solved. Solve shows only while the game
                // is solvable and not already auto-solving, so during an auto-solve both buttons
                // are collapsed.
                UITask.Run(() => UndoButtonVisibility = _facade.CanSolve
                                                            ? Visibility.Collapsed
                                                            : Visibility.Visible);

                UITask.Run(() => SolveButtonVisibility = (_facade.CanSolve && !_facade.IsAutoSolving)
                                                             ? Visibility.Visible
                                                             : Visibility.Collapsed);
            }
        }

        /// <summary>
        /// Shows the deals used beyond the first deal and beyond the free deals. Current deal 3
        /// with 1 free deal shows 1; current deal 1 with no free deals gives 0, and any negative
        /// result is clamped to 0.
        /// </summary>
        protected void UpdateDeals()
        {
            var deals = _facade.GetCurrentDeal() - 1 - _facade.GetFreeDeals();

            if (deals < 0)
            {
                deals = 0;
            }

            UITask.Run(() => DealsValue = deals.ToString());
        }

        #region Data members actions

        private void OnBackButtonClick()
        {
            // Input is turned off only for the duration of the back-button call and turned back on
            // afterwards. If that call throws, InputEnabled stays false.
            _facade.InputEnabled = false;
            _facade.ExecuteBackButtonPressed(); //Backbutton
            _facade.InputEnabled = true;
        }

        private void OnMenuButtonClick()
        {
            // The facade is told first. The local toggle below then flips the two menu button
            // states whatever the facade did.
            _facade.ExecuteMenuButtonPressed(); //Menubutton

            if (MenuClosedButtonVisibility == Visibility.Visible)
            {
                MenuClosedButtonVisibility = Visibility.Collapsed;
                MenuOpenedButtonVisibility = Visibility.Visible;
            }
            else
            {
                MenuClosedButtonVisibility = Visibility.Visible;
                MenuOpenedButtonVisibility = Visibility.Collapsed;
            }
        }

        private void OnUndoButtonClick()
        {
            _facade.ExecuteUndoButtonPressed(); //UndoButton
        }

        /// <summary>
        /// Virtual so subclasses can change what the solve command does; the base version only
        /// forwards to the facade.
        /// </summary>
        protected virtual void OnSolveButtonClick()
        {
            _facade.ExecuteSolveButtonPressed();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fills every HUD property once from the facade during construction. Without a move limit
        /// (MovesAllowed 0), the moves block is collapsed and its title and value stay null. Deals
        /// are shown only for Pyramid and TriPeaks with a maximum of more than one deal, starting
        /// at "0"; other modes collapse both deals blocks. The solve button starts collapsed until
        /// Update shows it for a solvable Klondike game.
        /// </summary>
        private void SetupDefaultsValues()
        {
            GameTitle = LocalizationManager.Instance.GetLocalizedString(_facade.GameModeName);
            UndoButtonTitle = LocalizationManager.Instance.GetLocalizedString("Undo/Tag");
            TryAgainButtonTitle = LocalizationManager.Instance.GetLocalizedString("TryAgainText");

            if (_facade.MovesAllowed == 0)
            {
                MovesVisibility = Visibility.Collapsed;
            }
            else
            {
                MovesTitle = LocalizationManager.Instance.GetLocalizedString("Moves_Capitalized");
                MovesValue = _facade.TotalMoves.ToString(CultureInfo.CurrentUICulture);
            }

            // The facade's timer setting decides the timer's visibility and subscription here;
            // subclasses may later force the timer on.
            EnabledTimer = _facade.IsTimerEnabled();

            if (_facade.GameModeName == "Pyramid" || _facade.GameModeName == "TriPeaks")
            {
                DealsTitle = LocalizationManager.Instance.GetLocalizedString("Deals");
                DealsValue = "0";
                var maxDeals = _facade.GetMaxDeals();
                DealsVisibility = maxDeals > 1
                                      ? Visibility.Visible
                                      : Visibility.Collapsed;
            }
            else
            {
                DealsVisibility = Visibility.Collapsed;
                DealsLeftVisibility = Visibility.Collapsed;
            }

            SolveButtonTitle = LocalizationManager.Instance.GetLocalizedString("Solve\\Tag");

            SolveButtonVisibility = Visibility.Collapsed;
        }
        
        public string TryAgainButtonTitle
        {
            get { return _tryAgainButtonTitle; }
            set
            {
                _tryAgainButtonTitle = value;
                RaisePropertyChanged("TryAgainButtonTitle");
            }
        }

        /// <summary>
        /// Write-only switch. True shows the timer, resets it to 00:00 and subscribes to time
        /// changes; false only collapses it and leaves any existing subscription in place.
        /// </summary>
        protected bool EnabledTimer
        {
            set
            {
                if (value)
                {
                    TimerVisibility = Visibility.Visible;
                    TimerTitle = LocalizationManager.Instance.GetLocalizedString("Time_Title\\Text");
                    TimerValue = "00:00";

                    // Removing the handler before adding it keeps a single subscription when the
                    // setter runs with true more than once. That happens when a subclass forces
                    // the timer on after the base constructor has already enabled it.
                    _facade.CurrentTimeChanged -= OnCurrentTimeChanged;
                    _facade.CurrentTimeChanged += OnCurrentTimeChanged;
                }
                else
                {
                    TimerVisibility = Visibility.Collapsed;
                }
            }
        }

        private void OnCurrentTimeChanged(object sender, CurrentTimeChangedEventArgs currentTimeChangedEventArgs)
        {
            var duration = currentTimeChangedEventArgs.CurrentTime;
            // Formatting happens on the calling thread; only the resulting string is handed to
            // UITask.Run.
            var timeStr = HudViewModelBase.FormatTime(duration);
            UITask.Run(() => TimerValue = timeStr);
        }

        /// <summary>
        /// Detaches all three facade handlers, so none of this view model's handlers run on later
        /// facade events. GameStoppingEvent calls it, and it can also be called directly.
        /// </summary>
        public override void Cleanup()
        {
            _facade.CurrentTimeChanged -= OnCurrentTimeChanged;
            _facade.OnUpdatedEvent -= Update;
            _facade.GameStopping -= GameStoppingEvent;
            base.Cleanup();
        }
        #endregion
    }
}
