// The app's own main-page view model (Torrarex.Solitaire.ViewModel.MainPage), missing from the first commit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Solitaire.CardLogic;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Model.GameDataProvider;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.Services;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Store;
using Torrarex.Win10.DailyChallenges.Logic;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.Upsell;
using Torrarex.Win10.Xaml.Toolkit.Popup.View;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.ViewModel.MainPage
{
    /// <summary>
    /// The main page's tiles: the five games, Daily Challenges and the Star Club, statistics, awards, badges and
    /// themes. Choosing a tile (SelectedItem) opens where it leads; the tiles' figures are filled once the user's
    /// data is loaded, which SettingsLoaded tells.
    /// </summary>
    public class MainPageViewModel : NavigationAwareViewModelBase
    {
        /// <summary>
        /// The designer passes null for all of these but the two data providers. LoadSettings uses
        /// them without checks, and it only runs when a navigation manager was given.
        /// </summary>
        private readonly IGameDataProvider _gameDataProvider;
        private readonly IUserDataProvider _userDataProvider;
        private readonly IDailyChallengeManager _dailyChallengeManager;
        private readonly IStarClubManager _starClubManager;
        private readonly IPopupService _popupService;
        private readonly IStarClubCollectionStripeProvider _stripeProvider;
        private readonly PremiumPopupManager _premiumPopupManager;
        /// <summary>
        /// These three tiles are kept apart from their lists because FillTiles and FillStarClubText
        /// write their Text once the data has loaded.
        /// </summary>
        private readonly MainPageTile _dailyChallengesTile;
        private readonly MainPageTile _starClubItem;
        private readonly MainPageTile _themesTile;
        /// <summary>
        /// Backs SelectedItem and keeps the last tile chosen, so choosing that same tile again does
        /// nothing until the selection is set back to null.
        /// </summary>
        private MainPageTile _selectedItem;

        /// <summary>
        /// The designer passes nulls for everything but the two providers; then the tiles keep their titles only.
        /// </summary>
        public MainPageViewModel(IGameDataProvider gameDataProvider, IUserDataProvider userDataProvider,
            IDailyChallengeManager dailyChallengeManager, INavigationManager navigationManager,
            IStarClubManager starClubManager, IPopupService popupService,
            IStarClubCollectionStripeProvider stripeProvider, AudioManager audioManager, KeyboardProcessor keyboardProcessor,
            SafePointService manifestSafePointService, PremiumPopupManager premiumPopupManager, UpsellService upsellService,
            StartFlowManager startFlowManager)
            : base(navigationManager, keyboardProcessor)
        {
            _gameDataProvider = gameDataProvider;
            _userDataProvider = userDataProvider;
            _dailyChallengeManager = dailyChallengeManager;
            _starClubManager = starClubManager;
            _popupService = popupService;
            _stripeProvider = stripeProvider;
            _premiumPopupManager = premiumPopupManager;
            AudioManager = audioManager;

            var localization = LocalizationManager.Instance;
            var gamePage = typeof(View.GamePage);
            // Each game tile carries a Mode. Open uses it to start that game with navigation args,
            // and GamesPlayed uses it to choose which statistics to add up.
            Games = new List<MainPageTile>
            {
                new MainPageTile(localization.KlondikeGameTitle, gamePage, mode: GameModes.GameModeNamesKlondike),
                new MainPageTile(localization.SpiderGameTitle, gamePage, mode: GameModes.GameModeNamesSpider),
                new MainPageTile(localization.FreecellGameTitle, gamePage, mode: GameModes.GameModeNamesFreeCell),
                new MainPageTile(localization.PyramidGameTitle, gamePage, mode: GameModes.GameModeNamesPyramid),
                new MainPageTile(localization.TripeaksGameTitle, gamePage, mode: GameModes.GameModeNamesTriPeaks)
            };
            // FillStarClubText writes this tile's text. The separate StarClubTile only holds the
            // figures that text is built from.
            _dailyChallengesTile = new MainPageTile(localization.DailyChallengeTitle, typeof(View.DailyChallengePage));
            _starClubItem = new MainPageTile(localization.StarClubTitle, typeof(View.StarClub.CollectionsViewPage));
            Challenges = new List<MainPageTile> { _dailyChallengesTile, _starClubItem };
            // The Badges tile passes the daily challenge statistics as its navigation parameter.
            // With a null user data provider, that parameter is null.
            Awards = new List<MainPageTile>
            {
                new MainPageTile("Statistics", typeof(View.StatisticsPage)),
                new MainPageTile("Awards", typeof(View.AwardsPage)),
                new MainPageTile("Badges", typeof(View.BadgesPage), userDataProvider?.GamesStatistics.DCStatistic)
            };
            _themesTile = new MainPageTile("Themes", typeof(View.ThemesPage));
            Themes = new List<MainPageTile> { _themesTile };

            // Back on the main page, no game is in progress: work that waits for a safe point may run.
            manifestSafePointService?.EnterSafePoint();
            // Without a navigation manager, as in the designer, nothing loads, so the tiles keep
            // their titles and no figures.
            if (navigationManager != null)
            {
                // Not awaited: the constructor returns at once, and SettingsLoaded reports when
                // the figures are in.
                LoadSettings();
            }
        }

        /// <summary>
        /// Raised once the tiles show the user's data.
        /// </summary>
        public event EventHandler SettingsLoaded;

        public AudioManager AudioManager { get; }

        /// <summary>
        /// These lists are built once in the constructor and never replaced; only their tiles' Text
        /// changes later, and each tile notifies on its own.
        /// </summary>
        public IList<MainPageTile> Games { get; }

        public IList<MainPageTile> Challenges { get; }

        public IList<MainPageTile> Awards { get; }

        public IList<MainPageTile> Themes { get; }

        /// <summary>
        /// The Star Club's figures, shown by its tile in the Challenges list.
        /// </summary>
        public StarClubTileViewModel StarClubTile { get; } = new StarClubTileViewModel();

        /// <summary>
        /// The premium badge is shown only while premium is bought.
        /// </summary>
        public Visibility PremiumVisibility =>
            _premiumPopupManager?.PremiumService.IsActive == true ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// The tile chosen; choosing one (not null) goes where it leads.
        /// </summary>
        public MainPageTile SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem == value)
                {
                    return;
                }
                _selectedItem = value;
                RaisePropertyChanged();
                // Setting null only clears the selection so the same tile can be chosen again; any
                // other tile navigates at once.
                if (value != null)
                {
                    Open(value);
                }
            }
        }

        /// <summary>
        /// Tells the user, while premium is bought, that it is.
        /// </summary>
        public void ShowPremiumExpitationDate()
        {
            // With no premium manager, or while premium is inactive, no sound plays and no popup
            // shows.
            if (_premiumPopupManager?.PremiumService.IsActive != true)
            {
                return;
            }
            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            _popupService.ShowModal(new InformationPopup(_popupService) { HeaderText = "Premium", MessageBodyText = "Premium is active." });
        }

        private void Open(MainPageTile tile)
        {
            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            // Game tiles go to their page with navigation args naming the mode and the current
            // theme, plus an empty parameter dictionary. Other tiles pass their own Parameter
            // instead.
            if (tile.Mode != null)
            {
                // The next game starts with the theme chosen last.
                NavigationManager.Navigate(tile.PageType, new ClassicGamePlayNavigationArgs
                {
                    Mode = tile.Mode,
                    Theme = _userDataProvider.CurrentTheme,
                    Params = new Dictionary<string, string>()
                });
                return;
            }
            NavigationManager.Navigate(tile.PageType, tile.Parameter);
        }

        private async void LoadSettings()
        {
            // While the user data is still loading, this waits for its InitializeComplete event
            // through a TaskCompletionSource. TrySetResult makes a second raise harmless, and the
            // handler is removed after the first one completes the wait.
            if (!_userDataProvider.Initialized)
            {
                var loaded = new TaskCompletionSource<bool>();
                EventHandler onLoaded = (sender, e) => loaded.TrySetResult(true);
                _userDataProvider.InitializeComplete += onLoaded;
                await loaded.Task;
                _userDataProvider.InitializeComplete -= onLoaded;
            }
            await _dailyChallengeManager.LoadAsync();
            // The Star Club must be initialized before FillTiles counts its worlds, and before the
            // unlocked worlds are listed below.
            await _starClubManager.InitializeAsync();
            FillTiles();
            // Collects the names of the unlocked worlds only. The query is deferred, so it runs
            // when it is enumerated.
            var worlds = _starClubManager.WorldsSettingsService.WorldsSettings.WorldsList
                .Where(world => _starClubManager.UserProgressService.IsWorldUnlocked(world)).Select(world => world.Name);
            // Any new collection in those worlds turns on the sticker, so FillStarClubText has to
            // run after this line.
            StarClubTile.HasNewCollections = (await _stripeProvider.GetNewCollections(worlds)).Count > 0;
            FillStarClubText();
            // Raised last, once every tile's figures and the Star Club text are set.
            SettingsLoaded?.Invoke(this, EventArgs.Empty);
        }

        private void FillTiles()
        {
            foreach (var game in Games)
            {
                // Example: 3 Klondike Standard Draw 1 games and 2 Las Vegas Draw 3 games show
                // "Games played: 5".
                game.Text = $"Games played: {GamesPlayed(game.Mode)}";
            }
            var statistics = _userDataProvider.GamesStatistics;
            _dailyChallengesTile.Text = $"Badges this month: {statistics.DCStatistic.CurrentMonthBadgesWon}";
            StarClubTile.StarsEarned = statistics.StarClubStatistic.TotalStarsEarned;
            StarClubTile.CollectionsCompleted = _userDataProvider.StarClubStatistic.CollectionCompleted;
            StarClubTile.TotalCollections = _starClubManager.WorldsSettingsService.WorldsSettings.WorldsList.Count;
            // Takes the title of the theme whose Id matches the current one; if none matches, the
            // tile's text becomes null.
            _themesTile.Text = _gameDataProvider.ThemesSettings
                .FirstOrDefault(theme => theme.Id == _userDataProvider.CurrentTheme)?.Title;
        }

        private void FillStarClubText()
        {
            // Builds the text from the figures stored in StarClubTile. Example: 12 stars and 2 of
            // 5 collections with new ones gives "Stars: 12, collections completed: 2 of 5", then a
            // space and the sticker text.
            _starClubItem.Text = $"Stars: {StarClubTile.StarsEarned}, collections completed: {StarClubTile.CollectionsCompleted} of {StarClubTile.TotalCollections}"
                                + (StarClubTile.HasNewCollections ? " " + StarClubTile.SmallStickerText : "");
        }

        /// <summary>
        /// The games played of the mode, over all its variants (the statistics' keys).
        /// </summary>
        private int GamesPlayed(string mode)
        {
            // Each variant's statistic may be null, and a null one counts as 0 games.
            var s = _userDataProvider.GamesStatistics;
            switch (mode)
            {
                case GameModes.GameModeNamesKlondike:
                    return new[]
                    {
                        s.KlondikeStandardDraw1Statistic, s.KlondikeStandardDraw3Statistic, s.KlondikeLasVegasDraw1Statistic,
                        s.KlondikeLasVegasDraw3Statistic, s.KlondikeCumulativeVegasDraw1Statistic, s.KlondikeCumulativeVegasDraw3Statistic
                    }.Sum(statistic => statistic?.GamesPlayed ?? 0);
                case GameModes.GameModeNamesSpider:
                    return new[] { s.SpiderOneSuitStatistic, s.SpiderTwoSuitsStatistic, s.SpiderFourSuitsStatistic }
                        .Sum(statistic => statistic?.GamesPlayed ?? 0);
                case GameModes.GameModeNamesFreeCell:
                    return s.FreeCellStatistic?.GamesPlayed ?? 0;
                case GameModes.GameModeNamesPyramid:
                    return new[] { s.PyramidStandardStatistic, s.PyramidTimedStatistic }.Sum(statistic => statistic?.GamesPlayed ?? 0);
                // Any mode not matched above, null included, is counted as TriPeaks.
                default:
                    return s.TriPeaksStatistic?.GamesPlayed ?? 0;
            }
        }
    }
}
