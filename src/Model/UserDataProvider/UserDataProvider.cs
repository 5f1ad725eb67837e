/*
 * Collects the player's statistics and current theme. The constructor creates the Star Club and
 * daily-challenge wrappers right away. It builds the game-mode wrappers once the statistic
 * presenter is initialized, then raises InitializeComplete; daily-challenge readiness is forwarded
 * separately. The theme stays in memory, is loaded on request and is saved whenever it changes.
 */
using System;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Win10.DailyChallenges.Statistic;
using Torrarex.Win10.StarClub.Statistic;
using Torrarex.Win10.Core.UserData.Theme;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class UserDataProvider : IUserDataProvider
    {
        /// <summary>
        /// This event is raised after the game-mode slots are filled. If the presenter is already
        /// initialized, it fires inside the constructor before anyone can subscribe, so callers
        /// should check Initialized first.
        /// </summary>
        public event EventHandler  InitializeComplete;
        public event EventHandler  DCInitializeComplete;

        private readonly IStatisticPresenter _statisticPresenter;
        private DcStatistic _dcStatistic;
        public Statistic StarClubStatistic { get; private set; }
        public bool Initialized { get; private set; }

        private GamesStatisticsData _gameStatisticData;

        private IThemeDataService _themeDataService;
        /// <summary>
        /// This stays null until LoadCurrentTheme runs, because the constructor never calls it.
        /// </summary>
        private string _currentTheme; 

        public UserDataProvider(IStatisticPresenter statisticPresenter, DcStatistic dcStatistic
            , Statistic starClubStatistic , IThemeDataService themeDataService)
        {
            _statisticPresenter = statisticPresenter;
            _dcStatistic = dcStatistic;
            StarClubStatistic = starClubStatistic;

            _themeDataService = themeDataService;


            // The Star Club and DC wrappers can be created before initialization, since they read
            // their objects live.
            _gameStatisticData = new GamesStatisticsData();
            _gameStatisticData.StarClubStatistic = new StarClubStatisticData(StarClubStatistic);
            _gameStatisticData.DCStatistic = new DCStatisticData(_dcStatistic);

            // Subscriptions are made first, so the DC handler is attached before
            // _dcStatistic.Initialize runs and can raise its completion event.
            Initialize();
            _dcStatistic.Initialize();
            StarClubStatistic.Initialize();
        }

        /// <summary>
        /// Starts at "Classic", then takes the theme the theme data service saved, if any.
        /// </summary>
        public async void LoadCurrentTheme()
        {
            // This is set before the await, so CurrentTheme reads "Classic" rather than null while
            // the load is pending.
            _currentTheme = "Classic";
            var saved = _themeDataService == null ? null : await _themeDataService.LoadCurrentTheme();
            // A null service or a null result keeps "Classic", while a saved "Western" replaces
            // it. The field is assigned directly, so the loaded value is not saved back.
            _currentTheme = saved ?? _currentTheme;
        }

        private void Initialize()
        {
            // A presenter that is already initialized fills the game-mode statistics at once.
            if (_statisticPresenter.Initialized)
            {
                OnStatisticInitialized(_statisticPresenter, EventArgs.Empty);
            }
            else
            {
                // When the presenter is not ready yet, its event later runs the same fill.
                _statisticPresenter.InitializeComplete += OnStatisticInitialized;
            }
            _dcStatistic.InitializeComplete += OnDCInitializeComplete;
        }

        private void OnStatisticInitialized(object sender, EventArgs e)
        {
            // This is set before the slots are filled, so a handler of the presenter's event
            // already sees true.
            Initialized = true;

            // Each wrapper casts its mode key's result, so a key that returns the wrong statistic
            // type throws InvalidCastException here.
            _gameStatisticData.KlondikeStandardDraw1Statistic =
                new KlondikeStatisticData(_statisticPresenter.GetStatisticByMode("KlondikeStandardDraw1"));
            _gameStatisticData.KlondikeStandardDraw3Statistic =
                new KlondikeStatisticData(_statisticPresenter.GetStatisticByMode("KlondikeStandardDraw3"));

            _gameStatisticData.KlondikeLasVegasDraw1Statistic =
                new KlondikeStatisticData(_statisticPresenter.GetStatisticByMode("KlondikeLasVegasDraw1"));
            _gameStatisticData.KlondikeLasVegasDraw3Statistic =
                new KlondikeStatisticData(_statisticPresenter.GetStatisticByMode("KlondikeLasVegasDraw3"));

            _gameStatisticData.KlondikeCumulativeVegasDraw1Statistic =
                new KlondikeStatisticData(_statisticPresenter.GetStatisticByMode("KlondikeCumulativeVegasDraw1"));
            _gameStatisticData.KlondikeCumulativeVegasDraw3Statistic =
                new KlondikeStatisticData(_statisticPresenter.GetStatisticByMode("KlondikeCumulativeVegasDraw3"));

            _gameStatisticData.SpiderOneSuitStatistic =
                new SpiderStatisticData(_statisticPresenter.GetStatisticByMode("SpiderOneSuit"));
            _gameStatisticData.SpiderTwoSuitsStatistic =
                new SpiderStatisticData(_statisticPresenter.GetStatisticByMode("SpiderTwoSuits"));
            _gameStatisticData.SpiderFourSuitsStatistic =
                new SpiderStatisticData(_statisticPresenter.GetStatisticByMode("SpiderFourSuits"));

            _gameStatisticData.PyramidTimedStatistic =
                new PyramidStatisticData(_statisticPresenter.GetStatisticByMode("PyramidTimed"));
            _gameStatisticData.PyramidStandardStatistic =
                new PyramidStatisticData(_statisticPresenter.GetStatisticByMode("PyramidStandard"));

            _gameStatisticData.FreeCellStatistic =
                new FreeCellStatisticData(_statisticPresenter.GetStatisticByMode("FreeCell"));

            _gameStatisticData.TriPeaksStatistic =
                new TriPeaksStatisticData(_statisticPresenter.GetStatisticByMode("TriPeaks"));

            OnInitializeComplete();
        }

        public string CurrentTheme
        {
            get { return _currentTheme; }
            set
            {
                // Setting the same name again, for example "Western" twice, skips the save.
                if (_currentTheme == value)
                {
                    return;
                }
                _currentTheme = value;
                // With no theme service, the new value stays in memory only.
                _themeDataService?.SaveCurrentTheme(value);
            }
        }

        public GamesStatisticsData GamesStatistics
        {
            get { return _gameStatisticData; }
        }

        protected virtual void OnInitializeComplete()
        {
            // The handler is copied to a local, so a handler removed between the check and the
            // call cannot cause a null invocation.
            var handler = InitializeComplete;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        protected virtual void OnDCInitializeComplete(object sender, EventArgs e)
        {
            var handler = DCInitializeComplete;
            if (handler != null)
            {
                // This forwards the DC statistic's own sender and args, unlike
                // OnInitializeComplete, which sends this.
                handler(sender, e);
            }
        }
    }
}
