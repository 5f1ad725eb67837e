/*
 * Backs a solitaire game's heads-up display: localized titles, score and time text, button
 * visibilities, and commands that pass presses on to the gameplay facade. The constructor
 * subscribes to six facade events and sets the starting values. The handlers turn score, time,
 * update and input-enabled notifications into property changes, most of them queued through
 * UITask.Run. Cleanup removes those same subscriptions and also runs when the facade raises
 * GameStopping, so a derived override of Cleanup runs then too. FormatTime is a static helper that
 * picks an hours or a minutes layout from localized format strings.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Threading;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Torrarex.Solitaire.ViewModel.Hud
{
    /// <summary>
    /// Every property setter raises PropertyChanged even when the new value equals the old one.
    /// Derived HUDs add their own properties and subscriptions and undo them in an override of
    /// Cleanup that calls this base version.
    /// </summary>
    public class HudViewModelBase : ViewModelBase
    {
        private RelayCommand _menuButtonClick;
        private RelayCommand _backButtonClick;
        private RelayCommand _undoButtonClick;
        private RelayCommand _autoSolveButtonClick;
        private RelayCommand _newDealButtonClick;
        /// <summary>
        /// Shared with derived classes. The handlers attached to it in the constructor stay
        /// attached until Cleanup runs.
        /// </summary>
        protected readonly ISolitaireGamePlayFacade _gamePlay;
        private string _score;
        private string _time;
        private string _scoreTitle;
        private string _timeTitle;
        private string _gameTitle;
        private string _solveButtonTitle;
        private string _newDealButtonTitle;
        private string _undoButtonTitle;
        private bool _controlsEnabled;
        private Visibility _undoButtonVisibility;
        private Visibility _solveButtonVisibility;
        private ImageSource _gameIcon;
        /// <summary>
        /// Exactly one of these two menu visibilities is Visible at a time: the constructor shows
        /// the closed one, and ToggleMenuButtonVisibility swaps them.
        /// </summary>
        private Visibility _menuClosedButtonVisibility;
        private Visibility _menuOpenedButtonVisibility;
        private string _tryAgainButtonTitle;

        /// <summary>
        /// Mirrors the facade's InputEnabled flag through UpdateControlsInputEnableState.
        /// </summary>
        public bool ControlsEnabled
        {
            get { return _controlsEnabled; }
            set
            {
                _controlsEnabled = value;
                RaisePropertyChanged(nameof(ControlsEnabled));
            }
        }

        public string NewDealButtonTitle
        {
            get { return _newDealButtonTitle; }
            set
            {
                _newDealButtonTitle = value;
                RaisePropertyChanged(nameof(NewDealButtonTitle));
            }
        }

        public string TryAgainButtonTitle
        {
            get { return _tryAgainButtonTitle; }
            set
            {
                _tryAgainButtonTitle = value;
                RaisePropertyChanged(nameof(TryAgainButtonTitle));
            }
        }

        public string UndoButtonTitle
        {
            get { return _undoButtonTitle; }
            set
            {
                _undoButtonTitle = value;
                RaisePropertyChanged(nameof(UndoButtonTitle));
            }
        }

        public string SolveButtonTitle
        {
            get { return _solveButtonTitle; }
            set
            {
                _solveButtonTitle = value;
                RaisePropertyChanged(nameof(SolveButtonTitle));
            }
        }

        public string GameTitle
        {
            get { return _gameTitle; }
            set
            {
                _gameTitle = value;
                RaisePropertyChanged(nameof(GameTitle));
            }
        }

        [CLSCompliant(false)]
        public ImageSource GameIcon
        {
            get { return _gameIcon; }
            set
            {
                _gameIcon = value;
                RaisePropertyChanged(nameof(GameIcon));
            }
        }

        public string ScoreTitle
        {
            get { return _scoreTitle; }
            set
            {
                _scoreTitle = value;
                RaisePropertyChanged(nameof(ScoreTitle));
            }
        }

        public string Score
        {
            get { return _score; }
            set
            {
                _score = value;
                RaisePropertyChanged(nameof(Score));
            }
        }

        public string TimeTitle
        {
            get { return _timeTitle; }
            set
            {
                _timeTitle = value;
                RaisePropertyChanged(nameof(TimeTitle));
            }
        }

        public string Time
        {
            get { return _time; }
            set
            {
                _time = value;
                RaisePropertyChanged(nameof(Time));
            }
        }

        public Visibility UndoButtonVisibility
        {
            get { return _undoButtonVisibility; }
            set
            {
                _undoButtonVisibility = value;
                RaisePropertyChanged(nameof(UndoButtonVisibility));
            }
        }

        public Visibility SolveButtonVisibility
        {
            get { return _solveButtonVisibility; }
            set
            {
                _solveButtonVisibility = value;
                RaisePropertyChanged(nameof(SolveButtonVisibility));
            }
        }

        public Visibility MenuClosedButtonVisibility
        {
            get { return _menuClosedButtonVisibility; }
            set
            {
                _menuClosedButtonVisibility = value;
                RaisePropertyChanged(nameof(MenuClosedButtonVisibility));
            }
        }

        public Visibility MenuOpenedButtonVisibility
        {
            get { return _menuOpenedButtonVisibility; }
            set
            {
                _menuOpenedButtonVisibility = value;
                RaisePropertyChanged(nameof(MenuOpenedButtonVisibility));
            }
        }

        public RelayCommand MenuButtonClick
        {
            // Created on first read and bound to the virtual handler, so a derived override of
            // OnMenuButtonClick is what runs. The setter can replace the command, and assigning
            // null makes the next read build a fresh one; the other four commands follow the same
            // pattern.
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

        public RelayCommand NewDealButtonClick
        {
            get { return _newDealButtonClick ?? (_newDealButtonClick = new RelayCommand(OnNewDealButtonClick)); }
            set { _newDealButtonClick = value; }
        }

        /// <summary>
        /// Looked up from the localization manager on every read, and no change notification is
        /// ever raised for it.
        /// </summary>
        public string MenuTitle => LocalizationManager.Instance.GetLocalizedString("MenuText");

        public string BackTitle => LocalizationManager.Instance.GetLocalizedString("BackText");

        [CLSCompliant(false)]
        public HudViewModelBase(ISolitaireGamePlayFacade gamePlay)
        {
            _gamePlay = gamePlay;
            // Each subscription here has a matching removal in Cleanup, so adding an event here
            // means adding its removal there too.
            _gamePlay.CurrentTimeChanged += OnCurrentTimeChanged;
            _gamePlay.ScoreChanged += OnScoreChanged;
            _gamePlay.OnUpdatedEvent += GamePlayOnOnUpdatedEvent;
            _gamePlay.GameRestartedEvent += OnGameRestarted;
            _gamePlay.GameStopping += OnGameStopping;
            _gamePlay.OnInputEnabledPropertyChangedEvent += GamePlayOnOnInputEnabledPropertyChangedEvent;
            // The facade's game mode name is used directly as the localization key for the title.
            GameTitle = LocalizationManager.Instance.GetLocalizedString(gamePlay.GameModeName);

            ScoreTitle = LocalizationManager.Instance.GetLocalizedString("Score_Lower\\Text");
            TimeTitle = LocalizationManager.Instance.GetLocalizedString("Time_Lower\\Text");
            SolveButtonTitle = LocalizationManager.Instance.GetLocalizedString("Solve\\Tag");
            NewDealButtonTitle = LocalizationManager.Instance.GetLocalizedString("NewDeal\\Label");
            TryAgainButtonTitle = LocalizationManager.Instance.GetLocalizedString("TryAgainText");
            UndoButtonTitle = LocalizationManager.Instance.GetLocalizedString("Undo\\Tag");

            SolveButtonVisibility = Visibility.Collapsed;

            // Score is first set to "0". SetNewScore then queues the facade's starting score
            // through UITask.Run, and that queued value replaces this one once it runs.
            Score = "0";
            Time = "0:00";
            MenuClosedButtonVisibility = Visibility.Visible;
            MenuOpenedButtonVisibility = Visibility.Collapsed;
            SetNewScore(_gamePlay.GetStartingScore());

            // This virtual call is made from the base constructor, so a derived override runs
            // before the derived constructor body and cannot rely on fields that body assigns.
            UpdateControlsInputEnableState();
        }

        private void GamePlayOnOnInputEnabledPropertyChangedEvent(object sender, EventArgs eventArgs)
        {
            UpdateControlsInputEnableState();
        }

        protected virtual void UpdateControlsInputEnableState()
        {
            // Assigned directly rather than queued through UITask.Run, so it runs on whichever
            // thread raised the input-enabled event or built the view model.
            ControlsEnabled = _gamePlay.InputEnabled;
        }

        protected virtual void OnGameStopping(object sender, EventArgs e)
        {
            // Cleanup is virtual, so stopping the game also removes the subscriptions that a
            // derived class drops in its override.
            Cleanup();
        }

        private void OnGameRestarted(object sender, EventArgs e)
        {
            // Unlike the score-changed path, these restart values are assigned directly instead of
            // being queued. The starting score string is used exactly as the facade returns it,
            // with no number formatting.
            Score = _gamePlay.GetStartingScore();
            Time = "0:00";
        }

        protected virtual void GamePlayOnOnUpdatedEvent(object sender, EventArgs eventArgs)
        {
            // The facade properties are read when the queued lambdas run, not when the event
            // fired. Undo is shown only while CanSolve is false, and Solve only while CanSolve is
            // true and no auto-solve is running. With CanSolve and IsAutoSolving both true, both
            // buttons are collapsed.
            UITask.Run(() => UndoButtonVisibility = _gamePlay.CanSolve ? Visibility.Collapsed : Visibility.Visible);
            UITask.Run(() => SolveButtonVisibility = _gamePlay.CanSolve && !_gamePlay.IsAutoSolving ? Visibility.Visible : Visibility.Collapsed);
        }

        private void OnScoreChanged(object sender, ScoreChangedEventArgs scoreChangedEventArgs)
        {
            // "n0" adds group separators and no decimals, so a score of 12345 becomes "12,345"
            // under an en-US UI culture.
            var scoreStr = string.Format(CultureInfo.CurrentUICulture, "{0:n0}", scoreChangedEventArgs.CurrentScore);
            SetNewScore(scoreStr);
        }

        private void SetNewScore(string scoreStr)
        {
            // The string is captured before queuing, so the property gets the value formatted when
            // the event arrived.
            UITask.Run(() => Score = scoreStr);
        }

        private void OnCurrentTimeChanged(object sender, CurrentTimeChangedEventArgs currentTimeChangedEventArgs)
        {
            var currentTime = currentTimeChangedEventArgs.CurrentTime;

            // Formatting runs on the event's thread; only the property assignment is queued for
            // the UI.
            var timeStr = FormatTime(currentTime);
            UITask.Run(() => Time = timeStr);
        }

        protected virtual void OnMenuButtonClick()
        {
            // The facade is told about the press first, then the two menu visibilities are
            // swapped.
            _gamePlay.ExecuteMenuButtonPressed();

            ToggleMenuButtonVisibility();
        }

        private void ToggleMenuButtonVisibility()
        {
            // Only MenuClosedButtonVisibility is tested, so any value other than Visible counts as
            // the opened state and flips back to closed.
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

        protected virtual void OnBackButtonClick()
        {
            _gamePlay.ExecuteBackButtonPressed();
        }

        protected virtual void OnSolveButtonClick()
        {
            _gamePlay.ExecuteSolveButtonPressed();
        }

        protected virtual void OnUndoButtonClick()
        {
            _gamePlay.ExecuteUndoButtonPressed();
        }

        protected virtual void OnNewDealButtonClick()
        {
            _gamePlay.ExecuteNewDealButtonPressed();
        }

        public override void Cleanup()
        {
            // Removes the six handlers attached in the constructor before the base class does its
            // own cleanup.
            _gamePlay.CurrentTimeChanged -= OnCurrentTimeChanged;
            _gamePlay.ScoreChanged -= OnScoreChanged;
            _gamePlay.OnUpdatedEvent -= GamePlayOnOnUpdatedEvent;
            _gamePlay.GameRestartedEvent -= OnGameRestarted;
            _gamePlay.GameStopping -= OnGameStopping;
            _gamePlay.OnInputEnabledPropertyChangedEvent -= GamePlayOnOnInputEnabledPropertyChangedEvent;

            base.Cleanup();
        }

        public static string FormatTime(TimeSpan currentTime)
        {
            string strTime;

            // Both localized formats are fetched on every call, whichever branch is taken.
            var customTimeFormat = LocalizationManager.Instance.GetLocalizedString("Time_Format_HoursMinutesSeconds");
            var defaultTimeFormat = LocalizationManager.Instance.GetLocalizedString("Time_Format_MinutesSeconds");
            // Hours is the 0-23 hour component of the span, not its total hours, so the layout
            // choice depends only on that component.
            if (currentTime.Hours > 0)
            {
                // Current time: h:mm:ss
                try
                {
                    // An invalid localized custom format makes TimeSpan.ToString throw
                    // FormatException, which switches to the fixed fallback below.
                    strTime = currentTime.ToString(customTimeFormat, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // The colons are quoted because TimeSpan custom formats reject an unescaped
                    // ':'. For 1 h 2 min 5 s this gives "1:02:05".
                    customTimeFormat = @"h':'mm':'ss";
                    strTime = currentTime.ToString(customTimeFormat, CultureInfo.InvariantCulture);
                }
            }
            else
            {
                try
                {
                    strTime = currentTime.ToString(defaultTimeFormat, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // Same fallback idea without hours: 3 min 7 s gives "3:07".
                    defaultTimeFormat = @"m':'ss";
                    strTime = currentTime.ToString(defaultTimeFormat, CultureInfo.InvariantCulture);;
                }
            }

            return strTime;
        }
    }


}
