/*
 * Builds the statistics page's tiles, one per game or feature, each carrying localized label and
 * value rows drawn from the player's stored statistics. CreateStatisticSection must be called
 * first: it stores the option service, then adds seven tiles in a fixed order. For Klondike,
 * Spider and Pyramid it asks that service which variant is currently chosen, so each of those
 * tiles opens on that variant's numbers. Composed variant titles act both as combo box entries and
 * as lookup keys: GetStatisDataByName maps a title back to a statistics object, and ObtainStatData
 * turns that object into a dictionary of rows according to its runtime type. ChangeItemContent
 * follows the same path later to refill a single tile when another variant is picked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using Torrarex.Solitaire.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Solitaire.Model.GameDataProvider;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.ViewModel.TileDataItems;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;

namespace Torrarex.Solitaire.ViewModel.StatisticPage
{
    // ReSharper disable once ClassTooBig
    public class BaseStatisticCreator
    {
        /// <summary>
        /// These localized labels are initialized per instance, before the constructor body runs,
        /// so the composed titles built there already see their values. Each label becomes the
        /// Title half of one StatisticsItemData row produced by the ObtainStatData overloads.
        /// </summary>
        protected readonly string CongratulationsTitleContent = LocalizationManager.Instance.GetLocalizedString("Congratulations_Title");
        protected readonly string GameOverTitleContent = LocalizationManager.Instance.GetLocalizedString("GameEnd_Title");
        protected readonly string HighScoreTitleContent = LocalizationManager.Instance.GetLocalizedString("HighScore_Title/Text");
        protected readonly string TimeBonusTitleContent = LocalizationManager.Instance.GetLocalizedString("gameEndResultTimeBonus");
        protected readonly string TotalScoreTitleContent = LocalizationManager.Instance.GetLocalizedString("gameEndResultTotalScore");
        protected readonly string YouScoredTitleContent = LocalizationManager.Instance.GetLocalizedString("YouScoredColon_Title/Text");
        protected readonly string TimeTitleContent = LocalizationManager.Instance.GetLocalizedString("Time_Title/Text");
        protected readonly string BestTimeTitleContent = LocalizationManager.Instance.GetLocalizedString("BestTime_Title/Text");
        protected readonly string GamesPlayedTitleContent = LocalizationManager.Instance.GetLocalizedString("GamesPlayed_Title/Text");
        protected readonly string GamesWonTitleContent = LocalizationManager.Instance.GetLocalizedString("GamesWon_Title/Text");
        protected readonly string WinPercentageTitleContent = LocalizationManager.Instance.GetLocalizedString("WinPercentage_Title/Text");
        protected readonly string MatchesTitleContent = LocalizationManager.Instance.GetLocalizedString("Matches_Title/Text");
        protected readonly string BoardsClearedTitleContent = LocalizationManager.Instance.GetLocalizedString("BoardsCleared_Title/Text");
        protected readonly string PeaksClearedTitleContent = LocalizationManager.Instance.GetLocalizedString("PeaksCleared_Title/Text");
        protected readonly string RowsClearedTitleContent = LocalizationManager.Instance.GetLocalizedString("RowsCleared_Title/Text");
        protected readonly string StacksTitleContent = LocalizationManager.Instance.GetLocalizedString("Stacks_Title/Text");
        protected readonly string CardsChainedTitleContent = LocalizationManager.Instance.GetLocalizedString("CardsChained_Title/Text");
        protected readonly string GamesLostTitleContent = LocalizationManager.Instance.GetLocalizedString("GamesLost_Title/Text");
        /// <summary>
        /// All four badge labels share one template and differ only by the tier word put in place
        /// of the "[BadgeName]" placeholder. If a localized template lacks that placeholder,
        /// Replace leaves it unchanged and the four labels read the same.
        /// </summary>
        protected readonly string BronzeBadgesWonTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsBadgesWon").Replace("[BadgeName]", LocalizationManager.Instance.GetLocalizedString("BronzeText"));
        protected readonly string SilverBadgesWonTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsBadgesWon").Replace("[BadgeName]", LocalizationManager.Instance.GetLocalizedString("SilverText"));
        protected readonly string GoldenBadgesWonTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsBadgesWon").Replace("[BadgeName]", LocalizationManager.Instance.GetLocalizedString("GoldText"));
        protected readonly string DiamondBadgesWonTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsBadgesWon").Replace("[BadgeName]", LocalizationManager.Instance.GetLocalizedString("DiamondText"));
        protected readonly string CurrentWinningStreakTitleContent = LocalizationManager.Instance.GetLocalizedString("CurrentStreak_Title/Text");
        protected readonly string LongestWinningStreakTitleContent = LocalizationManager.Instance.GetLocalizedString("LongestWinningStreak_Title/Text");
        protected readonly string LongestLoosingStreakTitleContent = LocalizationManager.Instance.GetLocalizedString("LongestLosingStreak_Title/Text");
        protected readonly string AverageScorePerGameTitleContent = LocalizationManager.Instance.GetLocalizedString("AverageScore_Title/Text");
        protected readonly string AverageTimePerGameTitleContent = LocalizationManager.Instance.GetLocalizedString("AverageTime_Title/Text");
        protected readonly string AverageStacksTitleContent = LocalizationManager.Instance.GetLocalizedString("AverageStacks_Title/Text");
        protected readonly string TotalStacksTitleContent = LocalizationManager.Instance.GetLocalizedString("TotalStacks_Title/Text");
        protected readonly string HighestBoardsTitleContent = LocalizationManager.Instance.GetLocalizedString("HighestBoardsCleared_Title/Text");
        protected readonly string TotalBoardsTitleContent = LocalizationManager.Instance.GetLocalizedString("TotalBoardsCleared_Title/Text");
        protected readonly string AverageBoardsPerGameTitleContent = LocalizationManager.Instance.GetLocalizedString("AverageBoards_Title/Text");
        protected readonly string HighestRowsClearedTitleContent = LocalizationManager.Instance.GetLocalizedString("HighestRowsCleared_Title/Text");
        protected readonly string TotalRowsClearedTitleContent = LocalizationManager.Instance.GetLocalizedString("TotalRows_Title/Text");
        protected readonly string AverageRowsPerGameTitleContent = LocalizationManager.Instance.GetLocalizedString("AverageRows_Title/Text");
        protected readonly string HighestMatchesTitleContent = LocalizationManager.Instance.GetLocalizedString("HighestMatches_Title/Text");
        protected readonly string TotalMatchesTitleContent = LocalizationManager.Instance.GetLocalizedString("TotalMatches_Title/Text");
        protected readonly string AverageMatchesPerGameTitleContent = LocalizationManager.Instance.GetLocalizedString("AverageMatches_Title/Text");
        protected readonly string HighestPeaksClearedTitleContent = LocalizationManager.Instance.GetLocalizedString("HighestPeaks_Title/Text");
        protected readonly string TotalPeaksClearedsTitleContent = LocalizationManager.Instance.GetLocalizedString("TotalPeaks_Title/Text");
        protected readonly string AveragePeaksPerGameTitleContent = LocalizationManager.Instance.GetLocalizedString("AveragePeaks_Title/Text");
        /// <summary>
        /// Uses the same resource key as CardsChainedTitleContent, so the TriPeaks longest-chain
        /// row shows that label.
        /// </summary>
        protected readonly string LongestChainTitleContent = LocalizationManager.Instance.GetLocalizedString("CardsChained_Title/Text");
        protected readonly string ChallengesWonTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsChallengesWon");
        protected readonly string ChallengesPlayedTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsChallengesPlayed");
        protected readonly string DaysCompletedTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsDaysCompleted");
        /// <summary>
        /// Built like the badge labels, but the placeholder here is "[Perfect]".
        /// </summary>
        protected readonly string PerfectCompetionsTitleContent = LocalizationManager.Instance.GetLocalizedString("DCStatsPerfectEarned").Replace("[Perfect]", LocalizationManager.Instance.GetLocalizedString("PerfectText"));
        protected readonly string TotalStarsEarnedTitleContent = LocalizationManager.Instance.GetLocalizedString("TotalStarsStats");
        /// <summary>
        /// "[Challenges]" is replaced by the localized data-set word. Packs and Collections below
        /// share the DataSetUnlocked template and differ only in the text substituted for
        /// "[CollectionsDataSet]".
        /// </summary>
        protected readonly string ChallengesCompletedTitleContent = LocalizationManager.Instance.GetLocalizedString("ChallengesCompletedStats").Replace("[Challenges]", LocalizationManager.Instance.GetLocalizedString("ChallengesDataSet"));
        protected readonly string PacksUnlockedTitleContent = LocalizationManager.Instance.GetLocalizedString("DataSetUnlocked").Replace("[CollectionsDataSet]", LocalizationManager.Instance.GetLocalizedString("PacksDataSet"));
        protected readonly string CollectionsUnlockedTitleContent = LocalizationManager.Instance.GetLocalizedString("DataSetUnlocked").Replace("[CollectionsDataSet]", LocalizationManager.Instance.GetLocalizedString("CollectionsDataSet"));
        protected readonly string CrownsEarnedTitleContent = LocalizationManager.Instance.GetLocalizedString("CrownsEarnedStats");
        protected readonly string CompletionPercentTitleContent = LocalizationManager.Instance.GetLocalizedString("CompletionPercentStats");
        protected readonly string Draw1Text = LocalizationManager.Instance.GetLocalizedString("Draw1/Content");
        protected readonly string Draw3Text = LocalizationManager.Instance.GetLocalizedString("Draw3/Content");
        /// <summary>
        /// The Draw 1 and Draw 3 Vegas texts come from one key, and so do the two cumulative texts.
        /// The Klondike titles built from them therefore differ only by their draw suffix, and
        /// CreateKlondikeStatistic relies on this when it uses the Draw 1 text for both draw
        /// counts.
        /// </summary>
        protected readonly string LasVegasDraw1Text = LocalizationManager.Instance.GetLocalizedString("LasVegas_Title/Content");
        protected readonly string LasVegasDraw3Text = LocalizationManager.Instance.GetLocalizedString("LasVegas_Title/Content");
        protected readonly string CumulativeVegasDraw1Text = LocalizationManager.Instance.GetLocalizedString("CumulativeLasVegas_Title/Content");
        protected readonly string CumulativeVegasDraw3Text = LocalizationManager.Instance.GetLocalizedString("CumulativeLasVegas_Title/Content");
        protected readonly string Suit1Text = LocalizationManager.Instance.GetLocalizedString("OneSuit/Content");
        protected readonly string Suit2Text = LocalizationManager.Instance.GetLocalizedString("TwoSuits/Content");
        protected readonly string Suit4Text = LocalizationManager.Instance.GetLocalizedString("FourSuits/Content");
        protected readonly string TimedText = LocalizationManager.Instance.GetLocalizedString("Timed/Content");
        protected readonly string StandardText = LocalizationManager.Instance.GetLocalizedString("Standard/Content");

        // ReSharper disable InconsistentNaming
        protected IUserDataProvider UserDataProvider;
        /// <summary>
        /// Both providers are set only by the constructor. UserDataProvider.GamesStatistics is read
        /// again on every lookup rather than cached, so the next call sees the current statistics.
        /// </summary>
        protected IGameDataProvider GameDataProvider;
        /// <summary>
        /// Each composed variant title is both a combo box entry and a key that GetStatisDataByName
        /// compares against. If two titles localize to the same text, both resolve to whichever
        /// branch that method checks first.
        /// </summary>
        private string _titleKlondikeStandardDraw1;
        private string _titleKlondikeStandardTitleDraw3;
        private string _titleKlondikeLasVegasDraw1;
        private string _titleKlondikeLasVegasDraw3;
        private string _titleKlondikeCumulativeVegasDraw1;
        private string _titleKlondikeCumulativeVegasDraw3;
        private string _titleSpiderSuit1;
        private string _titleSpiderSuit2;
        private string _titleSpiderSuit4;
        private string _titlePyramidTimed;
        private string _titlePyramidStandard;
        // ReSharper restore InconsistentNaming

        private IGameOptionService _gameOptionService;

        /// <summary>
        /// Klondike titles follow the pattern "{scoring} ({draw})". For example, a Standard text of
        /// "Standard" and a Draw 3 text of "Draw 3" give "Standard (Draw 3)". Spider and Pyramid
        /// titles are the bare mode texts, so a Pyramid Standard title equals StandardText itself.
        /// </summary>
        public BaseStatisticCreator(IGameDataProvider gameDataProvider, IUserDataProvider userDataProvider)
        {
            this.GameDataProvider = gameDataProvider;
            this.UserDataProvider = userDataProvider;
            this._titleKlondikeStandardDraw1 = string.Format("{0} ({1})", StandardText, Draw1Text);
            this._titleKlondikeStandardTitleDraw3 = string.Format("{0} ({1})", StandardText, Draw3Text);
            this._titleKlondikeLasVegasDraw1 = string.Format("{0} ({1})", LasVegasDraw1Text, Draw1Text);
            this._titleKlondikeLasVegasDraw3 = string.Format("{0} ({1})", LasVegasDraw3Text, Draw3Text);
            this._titleKlondikeCumulativeVegasDraw1 = string.Format("{0} ({1})", CumulativeVegasDraw1Text, Draw1Text);
            this._titleKlondikeCumulativeVegasDraw3 = string.Format("{0} ({1})", CumulativeVegasDraw3Text, Draw3Text);
            this._titleSpiderSuit1 = Suit1Text;
            this._titleSpiderSuit2 = Suit2Text;
            this._titleSpiderSuit4 = Suit4Text;
            this._titlePyramidTimed = TimedText;
            this._titlePyramidStandard = StandardText;
        }

        /// <summary>
        /// Adds the Klondike tile and preselects the variant that matches the saved Klondike
        /// options. _gameOptionService must already be set by CreateStatisticSection before this
        /// runs.
        /// </summary>
        private async Task CreateKlondikeStatistic(List<StatisticsTileDataItem> list, GamesStatisticsData gamesStaitsticsData)
        {
            // The as-cast yields null when the returned options are not KlondikeGameOptions, and
            // the method then falls back to the default title below.
            KlondikeGameOptions gameOption = (await this._gameOptionService.GetOrLoadOptions("Klondike")) as KlondikeGameOptions;

            string comboTitleSelectedItem;
            if (gameOption != null)
            {
                KlondikeCardsPerDraw klondikeCardsPerDraw = gameOption.CardsPerDraw;
                KlondikeScoringType scoringType = gameOption.ScoringType;
                // Any draw value other than One counts as Draw 3.
                string draw = klondikeCardsPerDraw == KlondikeCardsPerDraw.One ? Draw1Text : Draw3Text;

                string scoringTypeText;
                switch (scoringType)
                {
                    // Vegas uses the Draw 1 Vegas text for either draw count. Both Vegas texts
                    // come from one key, so Vegas with three cards per draw composes the same
                    // string as _titleKlondikeLasVegasDraw3, and IndexOf finds it at index 3.
                    case KlondikeScoringType.Vegas:
                        scoringTypeText = LasVegasDraw1Text;
                        break;
                    case KlondikeScoringType.Standard:
                        scoringTypeText = StandardText;
                        break;
                    // Any scoring type other than Vegas or Standard is treated as cumulative
                    // Vegas. With one card per draw that maps to index 4.
                    default:
                        scoringTypeText = CumulativeVegasDraw1Text;
                        break;
                }
                comboTitleSelectedItem = string.Format("{0} ({1})", scoringTypeText, draw);
            }
            else
            {
                // Without Klondike options, the tile opens on Standard Draw 1, which is index 0.
                comboTitleSelectedItem = string.Format("{0} ({1})", StandardText, Draw1Text);
            }

            // The order of this list fixes the combo indexes, running from 0 for Standard Draw 1
            // to 5 for Cumulative Draw 3.
            List<string> modeDraw = new List<string>
            {
                _titleKlondikeStandardDraw1,
                _titleKlondikeStandardTitleDraw3,
                _titleKlondikeLasVegasDraw1,
                _titleKlondikeLasVegasDraw3,
                _titleKlondikeCumulativeVegasDraw1,
                _titleKlondikeCumulativeVegasDraw3
            };

            // The statistics are fetched with the same title used to find the selected index, so
            // the numbers shown match the selection. IndexOf returns -1 when the title matches no
            // entry, and CreateTileDataItem passes that value on because this list is non-empty.
            list.Add(this.CreateTileDataItem(XamlResources.KlondikeBrush, "ms-appx:///Assets/Icons/klondike_icon.png", GetStatisDataByName(comboTitleSelectedItem), "Klondike", modeDraw, modeDraw.IndexOf(comboTitleSelectedItem)));
        }

        /// <summary>
        /// Adds the Spider tile. The tile starts on one suit and stays there when options are
        /// missing or NumberOfSuits holds a value outside the three handled cases.
        /// </summary>
        private async Task CreateSpiderStatistic(List<StatisticsTileDataItem> list, GamesStatisticsData gamesStaitsticsData)
        {
            var comboTitleSelectedItem = _titleSpiderSuit1;
            SpiderGameOptions gameOption = (await this._gameOptionService.GetOrLoadOptions("Spider")) as SpiderGameOptions;

            if (gameOption != null)
            {
                switch (gameOption.NumberOfSuits)
                {
                    case SpiderNumberOfSuits.One:
                        comboTitleSelectedItem = _titleSpiderSuit1;
                        break;
                    case SpiderNumberOfSuits.Two:
                        comboTitleSelectedItem = _titleSpiderSuit2;
                        break;
                    case SpiderNumberOfSuits.Four:
                        comboTitleSelectedItem = _titleSpiderSuit4;
                        break;
                }
            }

            // Index 0 is one suit, 1 is two suits and 2 is four suits, so saved Four-suit options
            // preselect index 2.
            List<string> modeSuites = new List<string>
            {
                _titleSpiderSuit1,
                _titleSpiderSuit2,
                _titleSpiderSuit4
            };
            list.Add(this.CreateTileDataItem(XamlResources.SpiderBrush, "ms-appx:///Assets/Icons/spider_icon.png", GetStatisDataByName(comboTitleSelectedItem), "Spider", modeSuites, modeSuites.IndexOf(comboTitleSelectedItem)));
        }

        /// <summary>
        /// Adds the Pyramid tile. TimerOn selects the timed title; when options are missing or the
        /// timer is off, the standard title is used.
        /// </summary>
        private async Task CreatePyramidStatistic(List<StatisticsTileDataItem> list, GamesStatisticsData gamesStaitsticsData)
        {
            string comboTitleSelectedItem = _titlePyramidStandard;
            var gameOption = (await this._gameOptionService.GetOrLoadOptions("Pyramid")) as PyramidGameOptions;

            if (gameOption != null)
            {
                string mode = gameOption.TimerOn ? _titlePyramidTimed : _titlePyramidStandard;
                comboTitleSelectedItem = mode;
            }
            // Standard comes first, so TimerOn false gives index 0 and TimerOn true gives index 1.
            List<string> modes = new List<string>
            {
                _titlePyramidStandard,
                _titlePyramidTimed
            };

            list.Add(this.CreateTileDataItem(XamlResources.PyramidBrush, "ms-appx:///Assets/Icons/pyramid_icon.png", GetStatisDataByName(comboTitleSelectedItem), "Pyramid", modes, modes.IndexOf(comboTitleSelectedItem)));
        }

        /// <summary>
        /// The option service is stored before any helper reads it. The tiles are then added in the
        /// order Klondike, Spider, FreeCell, Pyramid, TriPeaks, Daily Challenges, Star Club. Each
        /// helper is awaited before the next call, so that order holds even though the option loads
        /// are asynchronous. The method is virtual, so a subclass can replace the section.
        /// </summary>
        public virtual async Task<IList<StatisticsTileDataItem>> CreateStatisticSection(IGameOptionService gameOptionService)
        {
            this._gameOptionService = gameOptionService;
            var gamesStaitsticsData = this.UserDataProvider.GamesStatistics;
            var list = new List<StatisticsTileDataItem>();

            await CreateKlondikeStatistic(list, gamesStaitsticsData);
            await CreateSpiderStatistic(list, gamesStaitsticsData);

            // Tiles without variants get an empty mode list, which hides their combo box. Their
            // statistics come straight from the snapshot read above. Their game names match the
            // literal names checked in GetStatisDataByName.
            list.Add(this.CreateTileDataItem(XamlResources.FreeCellBrush, "ms-appx:///Assets/Icons/freecell_icon.png", gamesStaitsticsData.FreeCellStatistic, "FreeCell", new List<string>(), 0));

            await CreatePyramidStatistic(list, gamesStaitsticsData);

            list.Add(this.CreateTileDataItem(XamlResources.TriPeaksBrush, "ms-appx:///Assets/Icons/tripeaks_icon.png", gamesStaitsticsData.TriPeaksStatistic, "TriPeaks", new List<string>(), 0));
            list.Add(this.CreateTileDataItem(XamlResources.DcBrush, "ms-appx:///Assets/Icons/DC_Icon.png", gamesStaitsticsData.DCStatistic, "Daily Challenges", new List<string>(), 0));
            list.Add(this.CreateTileDataItem(XamlResources.ScBrush, "ms-appx:///Assets/Icons/Star-Club_icon.png", gamesStaitsticsData.StarClubStatistic, "Star Club", new List<string>(), 0));

            return list;
        }

        /// <summary>
        /// Wraps the rows and view properties in one tile. Both Title and ComboTag receive the game
        /// name passed as titleDraw1, and ChangeItemContent matches its sectionName against Title.
        /// </summary>
        private StatisticsTileDataItem CreateTileDataItem(SolidColorBrush colorTile, string urlIcon, BaseStatisticData statisticsData, string titleDraw1, List<string> modes, int comboBoxSelectedIndex = 0)
        {
            // ReSharper disable once ExplicitCallerInfoArgument
            var item = new StatisticsTileDataItem(ObtainStatData(statisticsData));

            item.Properties.Add("Title", titleDraw1);
            item.Properties.Add("BackgroundBrush", colorTile);
            item.Properties.Add("IconPath", urlIcon);
            item.Properties.Add("ComboItems", modes);
            // An empty mode list collapses the combo box and forces a selection of -1, whatever
            // index was passed. For example, FreeCell passes 0 but ends up with -1.
            item.Properties.Add("ComboVisibility", modes.Count > 0 ? Visibility.Visible : Visibility.Collapsed);
            item.Properties.Add("ComboSelected", modes.Count > 0 ? comboBoxSelectedIndex : -1);
            item.Properties.Add("ComboTag", titleDraw1);
            return item;
        }

        /// <summary>
        /// Refreshes the tile whose Title matches sectionName with the rows for the variant named
        /// itemName. For example, ("Spider", the two-suit title) rebuilds the Spider tile from
        /// SpiderTwoSuitsStatistic. Only the first matching tile is updated, because of the break
        /// at the end of the loop.
        /// </summary>
        public void ChangeItemContent(IList<StatisticsTileDataItem> items, string sectionName, string itemName)
        {
            foreach (var itemTile in items)
            {
                // A null entry ends the whole scan, so tiles after it are never checked.
                if (itemTile == null)
                {
                    return;
                }

                if (itemTile.Properties["Title"] != sectionName)
                {
                    continue;
                }

                // itemName has to be one of the titles that GetStatisDataByName knows. An unknown
                // name yields null, and ObtainStatData checks for that only with a debug
                // assertion.
                var statisData = ObtainStatData(GetStatisDataByName(itemName));
                // Both strings are cleared first and then get one line per row, so line n of
                // ItemsText and line n of ItemsValue describe the same row. With two rows the
                // result is "A\nB\n" and "1\n2\n", each ending in a newline.
                itemTile.ItemsText = "";
                itemTile.ItemsValue = "";
                foreach (var stat in statisData)
                {
                    // The rows appear in the order the dictionary enumerates them.
                    var valueStat = stat.Value;
                    // ReSharper disable once PossibleNullReferenceException
                    itemTile.ItemsText += valueStat.Title + "\n";
                    // ReSharper disable once PossibleNullReferenceException
                    itemTile.ItemsValue += valueStat.Value + "\n";
                }

                break;
            }
        }

        /// <summary>
        /// Maps a title back to a statistics object in the current GamesStatistics. The checks run
        /// top to bottom, the first equal string wins, and the method returns null when nothing
        /// matches. FreeCell, TriPeaks, Daily Challenges and Star Club are compared with fixed game
        /// names, while the Klondike, Spider and Pyramid variants are compared with the localized
        /// titles.
        /// </summary>
        private BaseStatisticData GetStatisDataByName(string name)
        {
            var gamesStatistics = this.UserDataProvider.GamesStatistics;
            if (name == this._titleKlondikeStandardDraw1)
            {
                return gamesStatistics.KlondikeStandardDraw1Statistic;
            }

            if (name == this._titleKlondikeStandardTitleDraw3)
            {
                return gamesStatistics.KlondikeStandardDraw3Statistic;
            }

            if (name == this._titleKlondikeLasVegasDraw1)
            {
                return gamesStatistics.KlondikeLasVegasDraw1Statistic;
            }

            if (name == this._titleKlondikeLasVegasDraw3)
            {
                return gamesStatistics.KlondikeLasVegasDraw3Statistic;
            }

            if (name == this._titleKlondikeCumulativeVegasDraw1)
            {
                return gamesStatistics.KlondikeCumulativeVegasDraw1Statistic;
            }

            if (name == this._titleKlondikeCumulativeVegasDraw3)
            {
                return gamesStatistics.KlondikeCumulativeVegasDraw3Statistic;
            }

            if (name == this._titleSpiderSuit1)
            {
                return gamesStatistics.SpiderOneSuitStatistic;
            }

            if (name == this._titleSpiderSuit2)
            {
                return gamesStatistics.SpiderTwoSuitsStatistic;
            }

            if (name == this._titleSpiderSuit4)
            {
                return gamesStatistics.SpiderFourSuitsStatistic;
            }

            // These literal names must stay identical to the titles passed to CreateTileDataItem
            // in CreateStatisticSection.
            if (name == "FreeCell")
            {
                return gamesStatistics.FreeCellStatistic;
            }

            if (name == "TriPeaks")
            {
                return gamesStatistics.TriPeaksStatistic;
            }

            if (name == this._titlePyramidStandard)
            {
                return gamesStatistics.PyramidStandardStatistic;
            }

            if (name == this._titlePyramidTimed)
            {
                return gamesStatistics.PyramidTimedStatistic;
            }

            if (name == "Daily Challenges")
            {
                return gamesStatistics.DCStatistic;
            }

            if (name == "Star Club")
            {
                return gamesStatistics.StarClubStatistic;
            }

            return null;
        }

        /// <summary>
        /// Dispatches on runtime type. Each branch casts so that overload resolution picks the
        /// specific overload at compile time; without the cast the call would re-enter this method.
        /// If one statistics type derives from another, the earlier check wins. Any unrecognized
        /// type returns null, and the assertion is active only in debug builds.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(BaseStatisticData baseStat)
        {
            Debug.Assert(baseStat != null, "baseStat should be not null.");
            if (baseStat is KlondikeStatisticData)
            {
                return ObtainStatData((KlondikeStatisticData)baseStat);
            }

            if (baseStat is PyramidStatisticData)
            {
                return ObtainStatData((PyramidStatisticData)baseStat);
            }

            if (baseStat is TriPeaksStatisticData)
            {
                return ObtainStatData((TriPeaksStatisticData)baseStat);
            }

            if (baseStat is SpiderStatisticData)
            {
                return ObtainStatData((SpiderStatisticData)baseStat);
            }

            if (baseStat is FreeCellStatisticData)
            {
                return ObtainStatData((FreeCellStatisticData)baseStat);
            }

            if (baseStat is DCStatisticData)
            {
                return ObtainStatData((DCStatisticData)baseStat);
            }

            if (baseStat is StarClubStatisticData)
            {
                return ObtainStatData((StarClubStatisticData)baseStat);
            }

            return null;
        }

        /// <summary>
        /// Each overload builds a new dictionary whose keys are the names of the label fields.
        /// Dictionary.Add throws on a repeated key, so each key appears at most once per method.
        /// Subclasses can override any overload to change the rows for one game.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(KlondikeStatisticData klondikeStat)
        {
            Dictionary<string, StatisticsItemData> dic = new Dictionary<string, StatisticsItemData>();
            dic.Add("GamesPlayedTitleContent", new StatisticsItemData(this.GamesPlayedTitleContent, klondikeStat.GamesPlayed.FormatComma()));
            dic.Add("GamesWonTitleContent", new StatisticsItemData(this.GamesWonTitleContent, klondikeStat.GamesWon.FormatComma()));
            dic.Add("GamesLostTitleContent", new StatisticsItemData(this.GamesLostTitleContent, klondikeStat.GamesLost.FormatComma()));
            // WinPercentage is printed as stored, with "%" appended, so 42 becomes "42%". Unlike
            // CompletionPercent, it is not scaled.
            dic.Add("WinPercentageTitleContent", new StatisticsItemData(this.WinPercentageTitleContent, string.Format(CultureInfo.CurrentCulture, "{0}%", klondikeStat.WinPercentage)));
            dic.Add("CurrentWinningStreakTitleContent", new StatisticsItemData(this.CurrentWinningStreakTitleContent, klondikeStat.CurrentWinningStreak.FormatComma()));
            dic.Add("LongestWinningStreakTitleContent", new StatisticsItemData(this.LongestWinningStreakTitleContent, klondikeStat.LongestWinningStreak.FormatComma()));
            dic.Add("LongestLoosingStreakTitleContent", new StatisticsItemData(this.LongestLoosingStreakTitleContent, klondikeStat.LongestLosingStreak.FormatComma()));
            dic.Add("HighScoreTitleContent", new StatisticsItemData(this.HighScoreTitleContent, klondikeStat.HighScore.FormatComma()));
            dic.Add("AverageScorePerGameTitleContent", new StatisticsItemData(this.AverageScorePerGameTitleContent, klondikeStat.AverageScore.FormatComma()));
            // Durations are formatted with FormatSecondsAsTimeString, and counts and scores are
            // formatted with FormatComma.
            dic.Add("BestTimeTitleContent", new StatisticsItemData(this.BestTimeTitleContent, klondikeStat.BestTime.FormatSecondsAsTimeString()));
            dic.Add("AverageTimePerGameTitleContent", new StatisticsItemData(this.AverageTimePerGameTitleContent, klondikeStat.AverageTime.FormatSecondsAsTimeString()));

            return dic;
        }

        /// <summary>
        /// Spider has no streak rows but adds the total stack count and the average stacks per game
        /// after the shared rows.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(SpiderStatisticData spiderStatistic)
        {
            Dictionary<string, StatisticsItemData> dic = new Dictionary<string, StatisticsItemData>();
            dic.Add("GamesPlayedTitleContent", new StatisticsItemData(this.GamesPlayedTitleContent, spiderStatistic.GamesPlayed.FormatComma()));
            dic.Add("GamesWonTitleContent", new StatisticsItemData(this.GamesWonTitleContent, spiderStatistic.GamesWon.FormatComma()));
            dic.Add("GamesLostTitleContent", new StatisticsItemData(this.GamesLostTitleContent, spiderStatistic.GamesLost.FormatComma()));
            dic.Add("WinPercentageTitleContent", new StatisticsItemData(this.WinPercentageTitleContent, string.Format(CultureInfo.CurrentCulture, "{0}%", spiderStatistic.WinPercentage)));
            dic.Add("HighScoreTitleContent", new StatisticsItemData(this.HighScoreTitleContent, spiderStatistic.HighScore.FormatComma()));
            dic.Add("AverageScorePerGameTitleContent", new StatisticsItemData(this.AverageScorePerGameTitleContent, spiderStatistic.AverageScore.FormatComma()));
            dic.Add("BestTimeTitleContent", new StatisticsItemData(this.BestTimeTitleContent, spiderStatistic.BestTime.FormatSecondsAsTimeString()));
            dic.Add("AverageTimePerGameTitleContent", new StatisticsItemData(this.AverageTimePerGameTitleContent, spiderStatistic.AverageTime.FormatSecondsAsTimeString()));
            dic.Add("TotalStacksTitleContent", new StatisticsItemData(this.TotalStacksTitleContent, spiderStatistic.TotalStacks.FormatComma()));
            dic.Add("AverageStacksTitleContent", new StatisticsItemData(this.AverageStacksTitleContent, spiderStatistic.AverageGameStacks.FormatComma()));

            return dic;
        }

        /// <summary>
        /// FreeCell shows no score rows, only game counts, the win percentage and times.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(FreeCellStatisticData freeCellStatistic)
        {
            Dictionary<string, StatisticsItemData> dic = new Dictionary<string, StatisticsItemData>();
            dic.Add("GamesPlayedTitleContent", new StatisticsItemData(this.GamesPlayedTitleContent, freeCellStatistic.GamesPlayed.FormatComma()));
            dic.Add("GamesWonTitleContent", new StatisticsItemData(this.GamesWonTitleContent, freeCellStatistic.GamesWon.FormatComma()));
            dic.Add("GamesLostTitleContent", new StatisticsItemData(this.GamesLostTitleContent, freeCellStatistic.GamesLost.FormatComma()));
            dic.Add("WinPercentageTitleContent", new StatisticsItemData(this.WinPercentageTitleContent, string.Format(CultureInfo.CurrentCulture, "{0}%", freeCellStatistic.WinPercentage)));
            dic.Add("BestTimeTitleContent", new StatisticsItemData(this.BestTimeTitleContent, freeCellStatistic.BestTime.FormatSecondsAsTimeString()));
            dic.Add("AverageTimePerGameTitleContent", new StatisticsItemData(this.AverageTimePerGameTitleContent, freeCellStatistic.AverageTime.FormatSecondsAsTimeString()));

            return dic;
        }

        /// <summary>
        /// Pyramid shows no win, loss or time rows. It lists the highest, total and average values
        /// for boards, rows and matches.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(PyramidStatisticData pyramidStatisticData)
        {
            Dictionary<string, StatisticsItemData> dic = new Dictionary<string, StatisticsItemData>();
            dic.Add("GamesPlayedTitleContent", new StatisticsItemData(this.GamesPlayedTitleContent, pyramidStatisticData.GamesPlayed.FormatComma()));
            dic.Add("HighScoreTitleContent", new StatisticsItemData(this.HighScoreTitleContent, pyramidStatisticData.HighScore.FormatComma()));
            dic.Add("HighestBoardsTitleContent", new StatisticsItemData(this.HighestBoardsTitleContent, pyramidStatisticData.HighestBoardsCleared.FormatComma()));
            dic.Add("TotalBoardsTitleContent", new StatisticsItemData(this.TotalBoardsTitleContent, pyramidStatisticData.BoardsCleared.FormatComma()));
            dic.Add("AverageBoardsPerGameTitleContent", new StatisticsItemData(this.AverageBoardsPerGameTitleContent, pyramidStatisticData.AverageBoardsCleared.FormatComma()));
            dic.Add("HighestRowsClearedTitleContent", new StatisticsItemData(this.HighestRowsClearedTitleContent, pyramidStatisticData.HighestRowCleared.FormatComma()));
            dic.Add("TotalRowsClearedTitleContent", new StatisticsItemData(this.TotalRowsClearedTitleContent, pyramidStatisticData.RowsCleared.FormatComma()));
            dic.Add("AverageRowsPerGameTitleContent", new StatisticsItemData(this.AverageRowsPerGameTitleContent, pyramidStatisticData.AverageRowCleared.FormatComma()));
            dic.Add("HighestMatchesTitleContent", new StatisticsItemData(this.HighestMatchesTitleContent, pyramidStatisticData.HighestMatches.FormatComma()));
            dic.Add("TotalMatchesTitleContent", new StatisticsItemData(this.TotalMatchesTitleContent, pyramidStatisticData.Matches.FormatComma()));
            dic.Add("AverageMatchesPerGameTitleContent", new StatisticsItemData(this.AverageMatchesPerGameTitleContent, pyramidStatisticData.AverageMatches.FormatComma()));
            return dic;
        }

        /// <summary>
        /// TriPeaks lists peaks where Pyramid lists rows and matches. The longest-chain row takes
        /// its value from HighestChain.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(TriPeaksStatisticData triPeaksStatistic)
        {
            Dictionary<string, StatisticsItemData> dic = new Dictionary<string, StatisticsItemData>();
            dic.Add("GamesPlayedTitleContent", new StatisticsItemData(this.GamesPlayedTitleContent, triPeaksStatistic.GamesPlayed.FormatComma()));
            dic.Add("HighScoreTitleContent", new StatisticsItemData(this.HighScoreTitleContent, triPeaksStatistic.HighScore.FormatComma()));
            dic.Add("HighestBoardsTitleContent", new StatisticsItemData(this.HighestBoardsTitleContent, triPeaksStatistic.HighestBoardsCleared.FormatComma()));
            dic.Add("TotalBoardsTitleContent", new StatisticsItemData(this.TotalBoardsTitleContent, triPeaksStatistic.BoardsCleared.FormatComma()));
            dic.Add("AverageBoardsPerGameTitleContent", new StatisticsItemData(this.AverageBoardsPerGameTitleContent, triPeaksStatistic.AverageBoards.FormatComma()));
            dic.Add("HighestPeaksClearedTitleContent", new StatisticsItemData(this.HighestPeaksClearedTitleContent, triPeaksStatistic.HighestPeaksCleared.FormatComma()));
            dic.Add("TotalPeaksClearedsTitleContent", new StatisticsItemData(this.TotalPeaksClearedsTitleContent, triPeaksStatistic.PeaksCleared.FormatComma()));
            dic.Add("AveragePeaksPerGameTitleContent", new StatisticsItemData(this.AveragePeaksPerGameTitleContent, triPeaksStatistic.AveragePeaks.FormatComma()));
            dic.Add("LongestChainTitleContent", new StatisticsItemData(this.LongestChainTitleContent, triPeaksStatistic.HighestChain.FormatComma()));

            return dic;
        }

        /// <summary>
        /// Daily challenge rows cover challenge counts, completed days, four badge tiers and
        /// perfect completions. No per-game time or score rows are included.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(DCStatisticData dcStatistic)
        {

            Dictionary<string, StatisticsItemData> dic = new Dictionary<string, StatisticsItemData>();
            dic.Add("ChallengesWonTitleContent", new StatisticsItemData(this.ChallengesWonTitleContent, dcStatistic.ChallengesWon.FormatComma()));
            dic.Add("ChallengesPlayedTitleContent", new StatisticsItemData(this.ChallengesPlayedTitleContent, dcStatistic.ChallengesPlayed.FormatComma()));
            dic.Add("DaysCompletedTitleContent", new StatisticsItemData(this.DaysCompletedTitleContent, dcStatistic.DaysCompleted.FormatComma()));
            dic.Add("BronzeBadgesWonTitleContent", new StatisticsItemData(this.BronzeBadgesWonTitleContent, dcStatistic.BronzeBadgesWon.FormatComma()));
            dic.Add("SilverBadgesWonTitleContent", new StatisticsItemData(this.SilverBadgesWonTitleContent, dcStatistic.SilverBadgesWon.FormatComma()));
            dic.Add("GoldenBadgesWonTitleContent", new StatisticsItemData(this.GoldenBadgesWonTitleContent, dcStatistic.GoldBadgesWon.FormatComma()));
            dic.Add("DiamondBadgesWonTitleContent", new StatisticsItemData(this.DiamondBadgesWonTitleContent, dcStatistic.DiamondBadgesWon.FormatComma()));
            dic.Add("PerfectCompetionsTitleContent", new StatisticsItemData(this.PerfectCompetionsTitleContent, dcStatistic.PerfectCompletions.FormatComma()));

            return dic;
        }

        /// <summary>
        /// Star Club rows are totals only, except for the completion percentage.
        /// </summary>
        protected virtual IDictionary<string, StatisticsItemData> ObtainStatData(StarClubStatisticData starClubStatistic)
        {
            Dictionary<string, StatisticsItemData> dic = new Dictionary<string, StatisticsItemData>();

            dic.Add("TotalStarsEarnedTitleContent", new StatisticsItemData(this.TotalStarsEarnedTitleContent, starClubStatistic.TotalStarsEarned.FormatComma()));
            dic.Add("ChallengesCompletedTitleContent", new StatisticsItemData(this.ChallengesCompletedTitleContent, starClubStatistic.ChallengesCompleted.FormatComma()));
            dic.Add("PacksUnlockedTitleContent", new StatisticsItemData(this.PacksUnlockedTitleContent, starClubStatistic.PacksUnlocked.FormatComma()));
            dic.Add("CollectionsUnlockedTitleContent", new StatisticsItemData(this.CollectionsUnlockedTitleContent, starClubStatistic.CollectionsUnlocked.FormatComma()));
            dic.Add("CrownsEarnedTitleContent", new StatisticsItemData(this.CrownsEarnedTitleContent, starClubStatistic.CrownsEarned.FormatComma()));
            // The "0.0%" format multiplies by 100 and keeps one decimal, so CompletionPercent is
            // expected as a fraction. For example, 0.375 shows as "37.5%" and 1 shows as "100.0%",
            // using the current culture's decimal separator.
            dic.Add("CompletionPercentTitleContent", new StatisticsItemData(this.CompletionPercentTitleContent, starClubStatistic.CompletionPercent.ToString("0.0%", CultureInfo.CurrentCulture)));

            return dic;
        }
    }
}
