/*
 * Builds the help pages shown for each solitaire mode and for the daily-challenge and star-club
 * features. Setup takes a HowToPlayNavigationTarget. CreateItemsFromMode then sets the page title
 * and item background and fills a fresh collection through one FillInWith method per target. Each
 * help entry pairs an image under the package's Assets/HowToPlay folder with a localized title and
 * description, built by AddHelpItem or AddPerfectHelpItem. The finished list is copied into the
 * bound Items collection through UITask.Run, and GoBack plays a click before navigating back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;
using Windows.UI.Xaml.Media;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.View;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel
{
    /// <summary>
    /// View model behind HowToPlayPage. PageTitle and ItemBackground stay null and Items stays
    /// empty until Setup runs.
    /// </summary>
    public class HowToPlayPageViewModel : NavigationAwareViewModelBase
    {
        private string _pageTitle;
        private Brush _itemBackground;
        public string PageTitle
        {
            get
            {
                return _pageTitle;
            }
            set
            {
                // Skips the notification when the new title equals the current one, so running
                // Setup twice for the same target raises no PropertyChanged for the title.
                if (string.Equals(_pageTitle, value))
                {
                    return;
                }
                _pageTitle = value;
                RaisePropertyChanged("PageTitle");
            }
        }
        public AudioManager AudioManager { get; }
        /// <summary>
        /// Created once in the constructor and only refilled afterwards, so a binding keeps the
        /// same instance; the private setter is not used anywhere else in this class.
        /// </summary>
        public ObservableCollection<HowToPlayItemViewModel> Items { get; private set; }
        public ICommand GoBackCommand { get; private set; }
        public Brush ItemBackground
        {
            get
            {
                return _itemBackground;
            }
            set
            {
                // Unlike PageTitle, this setter raises PropertyChanged on every assignment, even
                // when the same brush is set again.
                _itemBackground = value;
                RaisePropertyChanged("ItemBackground");
            }
        }
        public HowToPlayPageViewModel(INavigationManager navigationManager, AudioManager audioManager, KeyboardProcessor keyboardProcessor)
            : base(navigationManager, keyboardProcessor)
        {
            // Items and GoBackCommand are set here, before Setup, so bindings made when the page
            // loads find non-null objects.
            Items = new ObservableCollection<HowToPlayItemViewModel>();
            GoBackCommand = new RelayCommand(GoBack);
            AudioManager = audioManager;
        }
        /// <summary>
        /// The entries are built on the caller's thread, which also assigns ItemBackground and
        /// PageTitle there. Only the copy into Items goes through UITask.Run. Calling Setup again
        /// replaces the previous list, because InitializeItems clears it first.
        /// </summary>
        public Task Setup(HowToPlayNavigationTarget target)
        {
            var items = CreateItemsFromMode(target);
            // The list is complete before this lambda is created, so InitializeItems only copies
            // entries that already exist.
            return UITask.Run(() => InitializeItems(items));
        }
        protected override void GoBack()
        {
            // The click sound is played before the navigation call.
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            // Passes the page type HowToPlayPage to GoBackWhile rather than taking a single back
            // step.
            NavigationManager.GoBackWhile(typeof(HowToPlayPage));
        }
        /// <summary>
        /// Besides returning the entries, this sets ItemBackground and PageTitle as a side effect,
        /// so both change before Items does.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        private IEnumerable<HowToPlayItemViewModel> CreateItemsFromMode(HowToPlayNavigationTarget target)
        {
            // Entries go into this local Collection and not into Items, so Items is changed only
            // inside InitializeItems.
            var collection = new Collection<HowToPlayItemViewModel>();
            // There is no default branch. A target not listed here returns an empty collection and
            // leaves PageTitle and ItemBackground as they were, so Items ends up empty after the
            // clear.
            switch (target)
            {
                // Each branch sets the brush and title before filling. For example, Klondike gives
                // KlondikeBrush, the Klondike page title and 14 entries.
                case HowToPlayNavigationTarget.Klondike:
                    ItemBackground = XamlResources.KlondikeBrush;
                    PageTitle = LocalizationManager.Instance.HowToPlayKlondikePageTitle;
                    FillInWithKlondike(collection);
                    break;
                case HowToPlayNavigationTarget.Spider:
                    ItemBackground = XamlResources.SpiderBrush;
                    PageTitle = LocalizationManager.Instance.HowToPlaySpiderPageTitle;
                    FillInWithSpider(collection);
                    break;
                case HowToPlayNavigationTarget.Freecell:
                    ItemBackground = XamlResources.FreeCellBrush;
                    PageTitle = LocalizationManager.Instance.HowToPlayFreeCellPageTitle;
                    FillInWithFreeCell(collection);
                    break;
                case HowToPlayNavigationTarget.Pyramid:
                    ItemBackground = XamlResources.PyramidBrush;
                    PageTitle = LocalizationManager.Instance.HowToPlayPyramidPageTitle;
                    FillInWithPyramid(collection);
                    break;
                case HowToPlayNavigationTarget.Tripeaks:
                    ItemBackground = XamlResources.TriPeaksBrush;
                    PageTitle = LocalizationManager.Instance.HowToPlayTriPeaksPageTitle;
                    FillInWithTriPeaks(collection);
                    break;
                // The last two branches take their titles from the feature titles
                // DailyChallengeTitle and StarClubTitle rather than from a HowToPlay page-title
                // entry.
                case HowToPlayNavigationTarget.DailyChallenges:
                    ItemBackground = XamlResources.DcBrush;
                    PageTitle = LocalizationManager.Instance.DailyChallengeTitle;
                    FillInWithDailyChallenge(collection);
                    break;
                case HowToPlayNavigationTarget.StarClub:
                    ItemBackground = XamlResources.ScBrush;
                    PageTitle = LocalizationManager.Instance.StarClubTitle;
                    FillInWithStarClub(collection);
                    break;
            }
            return collection;
        }
        private void InitializeItems(IEnumerable<HowToPlayItemViewModel> collection)
        {
            // ObservableCollection raises one reset notification for Clear and then one Add
            // notification per entry copied below.
            Items.Clear();

            foreach (var item in collection)
            {
                Items.Add(item);
            }
        }
        /// <summary>
        /// Adds 14 entries, in the order they end up in Items: five goals, moving cards, the shared
        /// in-game controls and game menu entries, then six tips.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        private static void FillInWithKlondike(ICollection<HowToPlayItemViewModel> collection)
        {
            AddHelpItem(collection, "Klondike/Goal_1.jpg", "overview", "Help_Klondike_Goals_1");
            AddHelpItem(collection, "Klondike/Goal_2.jpg", "Help_Titles_FoundationPiles", "Help_Klondike_Goals_2");
            AddHelpItem(collection, "Klondike/Goal_3.jpg", "Help_Titles_Columns", "Help_Klondike_Goals_3");
            AddHelpItem(collection, "Klondike/Goal_4.jpg", "Help_Titles_Runs", "Help_Klondike_Goals_4");
            AddHelpItem(collection, "Klondike/Goal_5.jpg", "Help_Titles_EmptyColumns", "Help_Klondike_Goals_5");
            AddHelpItem(collection, "Klondike/Control_1.jpg", "Help_Titles_MovingCards", "Help_Klondike_Controls_1");
            // InGame_Controls.jpg and Game_Menu.jpg sit at the root of the help folder and are
            // reused by all five game modes. The controls description key is specific to each
            // mode, while Help_Content_GameMenu is the same for every game.
            AddHelpItem(collection, "InGame_Controls.jpg", "Help_Titles_InGameControls", "Help_Klondike_Controls_2");
            AddHelpItem(collection, "Game_Menu.jpg", "Help_Titles_GameMenu", "Help_Content_GameMenu");
            AddHelpItem(collection, "Klondike/Tips_1.jpg", "Help_Titles_Tip1_TheDrawPile", "Help_Klondike_TipsTactics_1");
            AddHelpItem(collection, "Klondike/Tips_2.jpg", "Help_Titles_Tip2_FaceDownCards", "Help_Klondike_TipsTactics_2");
            AddHelpItem(collection, "Klondike/Tips_3.jpg", "Help_Titles_Tip3_Scoring", "Help_Klondike_TipsTactics_3");
            AddHelpItem(collection, "Klondike/Tips_4.jpg", "Help_Titles_Tip4_BonusPoints", "Help_Klondike_TipsTactics_4");
            AddHelpItem(collection, "Klondike/Tips_5.jpg", "Help_Titles_Tip5_VegasScoring", "Help_Klondike_TipsTactics_5");
            AddHelpItem(collection, "Klondike/Tips_6.jpg", "CumulativeLasVegas_HelpTitle", "Help_Klondike_TipsTactics_6");
        }
        /// <summary>
        /// Adds 15 entries. Goal_40 is placed between Goal_4 and Goal_5, so the order of these
        /// calls, not the file numbering, decides where it appears.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        private static void FillInWithSpider(ICollection<HowToPlayItemViewModel> collection)
        {
            AddHelpItem(collection, "Spider/Goal_1.jpg", "overview", "Help_Spider_Goals_1");
            AddHelpItem(collection, "Spider/Goal_2.jpg", "Help_Titles_MultipleSuits", "Help_Spider_Goals_2");
            AddHelpItem(collection, "Spider/Goal_3.jpg", "Help_Titles_Runs", "Help_Spider_Goals_3");
            AddHelpItem(collection, "Spider/Goal_4.jpg", "Help_Titles_MixingSuits", "Help_Spider_Goals_4");
            AddHelpItem(collection, "Spider/Goal_40.jpg", "Stacks", "Help_Spider_Goals_40");
            AddHelpItem(collection, "Spider/Goal_5.jpg", "Help_Titles_EmptyColumns", "Help_Spider_Goals_5");
            AddHelpItem(collection, "Spider/Goal_6.jpg", "Help_Titles_StockPiles", "Help_Spider_Goals_6");
            AddHelpItem(collection, "Spider/Control_1.jpg", "Help_Titles_MovingCards", "Help_Spider_Controls_1");
            AddHelpItem(collection, "InGame_Controls.jpg", "Help_Titles_InGameControls", "Help_Spider_Controls_2");
            AddHelpItem(collection, "Game_Menu.jpg", "Help_Titles_GameMenu", "Help_Content_GameMenu");
            AddHelpItem(collection, "Spider/Tips_1.jpg", "Help_Titles_Tip1_EmptyColumns", "Help_Spider_TipsTactics_1");
            AddHelpItem(collection, "Spider/Tips_2.jpg", "Help_Titles_Tip2_Kings", "Help_Spider_TipsTactics_2");
            AddHelpItem(collection, "Spider/Tips_3.jpg", "Help_Titles_Tip3_NewRows", "Help_Spider_TipsTactics_3");
            AddHelpItem(collection, "Spider/Tips_4.jpg", "Help_Titles_Tip4_FaceDownCards", "Help_Spider_TipsTactics_4");
            AddHelpItem(collection, "Spider/Tips_5.jpg", "Help_Titles_Tip5_Scoring", "Help_Spider_TipsTactics_5");
        }
        /// <summary>
        /// Adds 15 entries, with two movement entries, Control_1 and Control_10, before the shared
        /// controls and menu entries.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        private static void FillInWithFreeCell(ICollection<HowToPlayItemViewModel> collection)
        {
            AddHelpItem(collection, "FreeCell/Goal_1.jpg", "overview", "Help_FreeCell_Goals_1");
            AddHelpItem(collection, "FreeCell/Goal_2.jpg", "Help_Titles_FoundationPiles", "Help_FreeCell_Goals_2");
            AddHelpItem(collection, "FreeCell/Goal_3.jpg", "Help_Titles_Columns", "Help_FreeCell_Goals_3");
            AddHelpItem(collection, "FreeCell/Goal_4.jpg", "Help_Titles_FreeCells", "Help_FreeCell_Goals_4");
            AddHelpItem(collection, "FreeCell/Goal_5.jpg", "Help_Titles_LookAhead", "Help_FreeCell_Goals_5");
            AddHelpItem(collection, "FreeCell/Goal_6.jpg", "Help_Titles_Sequential Stacks", "Help_FreeCell_Goals_6");
            AddHelpItem(collection, "FreeCell/Goal_7.jpg", "Help_Titles_EmptyColumns", "Help_FreeCell_Goals_7");
            AddHelpItem(collection, "FreeCell/Control_1.jpg", "Help_Titles_MovingCards", "Help_FreeCell_Controls_1");
            AddHelpItem(collection, "FreeCell/Control_10.jpg", "Help_Titles_MovingStacks", "Help_FreeCell_Controls_10");
            AddHelpItem(collection, "InGame_Controls.jpg", "Help_Titles_InGameControls", "Help_FreeCell_Controls_2");
            AddHelpItem(collection, "Game_Menu.jpg", "Help_Titles_GameMenu", "Help_Content_GameMenu");
            AddHelpItem(collection, "FreeCell/Tips_1.jpg", "Help_Titles_Tip1_PlanAhead", "Help_FreeCell_TipsTactics_1");
            AddHelpItem(collection, "FreeCell/Tips_2.jpg", "Help_Titles_Tip2_Aces", "Help_FreeCell_TipsTactics_2");
            AddHelpItem(collection, "FreeCell/Tips_3.jpg", "Help_Titles_Tip3_FreeCells", "Help_FreeCell_TipsTactics_3");
            AddHelpItem(collection, "FreeCell/Tips_4.jpg", "Help_Titles_Tip4_EmptyColumns", "Help_FreeCell_TipsTactics_4");
        }
        /// <summary>
        /// Adds 15 entries. Control_3 uses the plain key Deals as its title, as the TriPeaks Goal_5
        /// entry does.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        private static void FillInWithPyramid(ICollection<HowToPlayItemViewModel> collection)
        {
            AddHelpItem(collection, "Pyramid/Goal_1.jpg", "overview", "Help_Pyramid_Goals_1");
            AddHelpItem(collection, "Pyramid/Goal_2.jpg", "Help_Titles_AddingTo13", "Help_Pyramid_Goals_2");
            AddHelpItem(collection, "Pyramid/Goal_3.jpg", "Help_Titles_FaceCards", "Help_Pyramid_Goals_3");
            AddHelpItem(collection, "Pyramid/Goal_4.jpg", "Help_Titles_Drawing", "Help_Pyramid_Goals_4");
            AddHelpItem(collection, "Pyramid/Goal_5.jpg", "Help_Titles_MatchingCards", "Help_Pyramid_Goals_5");
            AddHelpItem(collection, "Pyramid/Goal_6.jpg", "Help_Titles_Recycling", "Help_Pyramid_Goals_6");
            AddHelpItem(collection, "Pyramid/Goal_7.jpg", "Help_Titles_TimedMode", "Help_Pyramid_Goals_7");
            AddHelpItem(collection, "Pyramid/Control_1.jpg", "Help_Titles_HowToMatch", "Help_Pyramid_Controls_1");
            AddHelpItem(collection, "Pyramid/Control_2.jpg", "Help_Titles_RevealingCards", "Help_Pyramid_Controls_2");
            AddHelpItem(collection, "Pyramid/Control_3.jpg", "Deals", "Help_Pyramid_Controls_3");
            AddHelpItem(collection, "InGame_Controls.jpg", "Help_Titles_InGameControls", "Help_Pyramid_Controls_4");
            AddHelpItem(collection, "Game_Menu.jpg", "Help_Titles_GameMenu", "Help_Content_GameMenu");
            AddHelpItem(collection, "Pyramid/Tips_1.jpg", "Help_Titles_Tip1_Scoring", "Help_Pyramid_TipsTactics_1");
            AddHelpItem(collection, "Pyramid/Tips_2.jpg", "Help_Titles_Tip2_Strategy", "Help_Pyramid_TipsTactics_2");
            AddHelpItem(collection, "Pyramid/Tips_3.jpg", "Help_Titles_Tip3_TimeBonus", "Help_Pyramid_TipsTactics_3");
        }
        /// <summary>
        /// Adds 12 entries. Its shared in-game controls entry uses the description key
        /// Help_TriPeaks_Controls_3.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        private static void FillInWithTriPeaks(ICollection<HowToPlayItemViewModel> collection)
        {
            AddHelpItem(collection, "TriPeaks/Goal_1.jpg", "overview", "Help_TriPeaks_Goals_1");
            AddHelpItem(collection, "TriPeaks/Goal_2.jpg", "Help_Titles_Rules", "Help_TriPeaks_Goals_2");
            AddHelpItem(collection, "TriPeaks/Goal_3.jpg", "Aces", "Help_TriPeaks_Goals_3");
            AddHelpItem(collection, "TriPeaks/Goal_4.jpg", "Help_Titles_Drawing", "Help_TriPeaks_Goals_4");
            AddHelpItem(collection, "TriPeaks/Goal_5.jpg", "Deals", "Help_TriPeaks_Goals_5");
            AddHelpItem(collection, "TriPeaks/Goal_6.jpg", "Help_Titles_FreeDeals", "Help_TriPeaks_Goals_6");
            AddHelpItem(collection, "TriPeaks/Control_1.jpg", "Help_Titles_MatchingCards", "Help_TriPeaks_Controls_1");
            AddHelpItem(collection, "InGame_Controls.jpg", "Help_Titles_InGameControls", "Help_TriPeaks_Controls_3");
            AddHelpItem(collection, "Game_Menu.jpg", "Help_Titles_GameMenu", "Help_Content_GameMenu");
            AddHelpItem(collection, "TriPeaks/Tips_1.jpg", "Help_Titles_Tip1_Sequences", "Help_TriPeaks_TipsTactics_1");
            AddHelpItem(collection, "TriPeaks/Tips_2.jpg", "Help_Titles_Tip2_Strategy", "Help_TriPeaks_TipsTactics_2");
            AddHelpItem(collection, "TriPeaks/Tips_3.jpg", "Help_Titles_Tip3_ClearingTheBoard", "Help_TriPeaks_TipsTactics_3");
        }
        /// <summary>
        /// Adds five entries with .png tiles. The last one goes through AddPerfectHelpItem, so the
        /// list mixes base items with one HowToPlayPerfectBadgeItemViewModel.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        private static void FillInWithDailyChallenge(ICollection<HowToPlayItemViewModel> collection)
        {
            AddHelpItem(collection, "DailyChallenges/tile1_diamond.png", "overview", "DCHelpText0");
            AddHelpItem(collection, "DailyChallenges/tile2_diamond.png", "Help_Titles_CollectingCoins", "DCHelpText1");
            AddHelpItem(collection, "DailyChallenges/tile3_diamond.png", "Help_Titles_BonusCoins", "DCHelpText2");
            AddHelpItem(collection, "DailyChallenges/tile4_diamond.png", "CalendarText", "DCHelpText3");
            AddPerfectHelpItem(collection, "DailyChallenges/tile6.png", "PerfectText", "DCHelpText5");
        }
        /// <summary>
        /// Adds three entries. The first is built by hand because its description needs a
        /// substitution that AddHelpItem does not perform.
        /// </summary>
        private static void FillInWithStarClub(ICollection<HowToPlayItemViewModel> collection)
        {
            // Every [GameMode] token in the localized SCHelpText1 text is replaced with
            // StarClubTitleText. For example, "Play [GameMode] daily" becomes "Play " plus that
            // title plus " daily".
            collection.Add(new HowToPlayItemViewModel
            {
                Image = new Uri("ms-appx:///Assets/HowToPlay/StarClub/Help_1_2.jpg"),
                Title = LocalizationManager.Instance.GetLocalizedString("overview"),
                Description = LocalizationManager.Instance.GetLocalizedString("SCHelpText1").Replace("[GameMode]", CoreLocalizationManager.Instance.StarClubTitleText)
            });
            AddHelpItem(collection, "StarClub/Help_2_2.png", "Help_Titles_EarningStars", "SCHelpText2");
            AddHelpItem(collection, "StarClub/Help_3_2.png", "Help_Titles_Crowns", "SCHelpText3");
        }
        private static void AddHelpItem(ICollection<HowToPlayItemViewModel> collection, string imageUrl, string titleKey, string descriptionKey)
        {
            collection.Add(new HowToPlayItemViewModel
            {
                Image = new Uri("ms-appx:///Assets/HowToPlay/" + imageUrl),
                Title = LocalizationManager.Instance.GetLocalizedString(titleKey),
                Description = LocalizationManager.Instance.GetLocalizedString(descriptionKey)
            });
        }
        /// <summary>
        /// Same as AddHelpItem but creates the derived badge item. PerfectBadgeTitle is always
        /// looked up from the fixed key PerfectText, whatever titleKey is.
        /// </summary>
        private static void AddPerfectHelpItem(ICollection<HowToPlayItemViewModel> collection, string imageUrl, string titleKey, string descriptionKey)
        {
            collection.Add(new HowToPlayPerfectBadgeItemViewModel
            {
                Image = new Uri("ms-appx:///Assets/HowToPlay/" + imageUrl),
                Title = LocalizationManager.Instance.GetLocalizedString(titleKey),
                Description = LocalizationManager.Instance.GetLocalizedString(descriptionKey),
                PerfectBadgeTitle = LocalizationManager.Instance.GetLocalizedString("PerfectText")
            });
        }
    }
    /// <summary>
    /// Help item that carries one extra localized string as a badge caption; in this class only
    /// AddPerfectHelpItem creates it.
    /// </summary>
    public class HowToPlayPerfectBadgeItemViewModel : HowToPlayItemViewModel
    {
        private string _perfectTitle;
        public string PerfectBadgeTitle
        {
            get
            {
                return _perfectTitle;
            }
            set
            {
                // Raises PropertyChanged on every set, with no equality check.
                _perfectTitle = value;
                RaisePropertyChanged("PerfectBadgeTitle");
            }
        }
    }
}
