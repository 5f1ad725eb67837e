/*
 * Gives XAML one property per view model, so pages, controls and popups can bind to objects
 * already wired to the app's services. Each expression-bodied getter builds a new view model on
 * every read and takes its dependencies from the single ServiceLocator held in Services. While the
 * XAML designer is running (DesignMode.DesignModeEnabled), most getters instead build the view
 * model with null arguments, no arguments, or design-time data providers, so the designer does not
 * need live services. Only Services and FallCoin are created once, when the locator is
 * constructed; every later read shares them.
 */
using Torrarex.Solitaire.ViewModel;
using Torrarex.Solitaire.ViewModel.AwardsPage;
using Torrarex.Solitaire.ViewModel.BadgesPage;
using Torrarex.Solitaire.ViewModel.DailyChallengePage;
using Torrarex.Solitaire.ViewModel.DCHud;
using Torrarex.Solitaire.ViewModel.ExtendedSplash;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Solitaire.ViewModel.GamePage.GameDCUI;
using Torrarex.Solitaire.ViewModel.GamePage.GameUI;
using Torrarex.Solitaire.ViewModel.GamePage.Options;
using Torrarex.Solitaire.ViewModel.Hud;
using Torrarex.Solitaire.ViewModel.MainPage;
using Torrarex.Solitaire.ViewModel.Popup;
using Torrarex.Solitaire.ViewModel.StarClub;
using Torrarex.Solitaire.ViewModel.StatisticPage;
using Torrarex.Solitaire.ViewModel.ThemesPage;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.DailyChallenges.ViewModel;
using Torrarex.Win10.News.ViewModel;
using Torrarex.Win10.Upsell.ViewModel;
using Torrarex.Win10.Xaml.Toolkit;
using Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels;
using Torrarex.Win10.Xaml.Toolkit.Credits.ViewModel;
using System;
using Windows.ApplicationModel;

namespace Torrarex.Solitaire
{
    /// <summary>
    /// Keeps no per-page state of its own: two bindings to the same property get two separate view
    /// model instances, and they can share data only through the objects that Services hands out.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// At run time the popup view model receives the popup service; in the designer it gets
        /// null in that slot.
        /// </summary>
        public PreviewBuildPopupViewModel PreviewBuildPopupViewModel => !DesignMode.DesignModeEnabled?
            new PreviewBuildPopupViewModel(Services.PopupService)
            :new PreviewBuildPopupViewModel(null);

        /// <summary>
        /// The runtime branch passes thirteen services positionally, so their order must match the
        /// constructor's parameter order. The design branch still reads
        /// Services.Statistics.StatisticPresenter, DailyChallengeManager and StarClubManager to
        /// build DesignUserDataProvider, so in the designer ServiceLocator is touched here as well.
        /// It passes null for the eleven remaining parameters.
        /// </summary>
        public MainPageViewModel MainPageViewModel => !DesignMode.DesignModeEnabled ? 
            new MainPageViewModel(Services.GameDataProvider, Services.UserDataProvider, Services.DailyChallengeManager, 
			   Services.NavigationManager, Services.StarClubManager, Services.PopupService, Services.StarClubCollectionStripeProvider,
			   Services.AudioManager, Services.Keyboard, Services.ManifestSafePointService, 
               Services.PremiumPopupManager, Services.UpsellService, Services.StartFlowManager) 
            : new MainPageViewModel(new Model.Design.DesignGameDataProvider(), 
			   new Model.Design.DesignUserDataProvider(Services.Statistics.StatisticPresenter, Services.DailyChallengeManager, Services.StarClubManager),
			   null, null, null, null, null, null, null, null, null, null, null);

        /// <summary>
        /// Arguments are positional, and a literal null sits in the seventh slot in both branches,
        /// so that parameter receives null at run time as well. Adding a parameter means updating
        /// both the runtime and the design argument lists, which each hold fourteen entries.
        /// </summary>
        public GamePageViewModel GamePageViewModel => !DesignMode.DesignModeEnabled? 
            new GamePageViewModel(Services.GamePlay, Services.GameProgress, 
			   Services.GameOptionService, Services.Statistics.StatisticController, 
			   Services.Statistics.StatisticPresenter, Services.NavigationManager, null, 
			   Services.PopupService, Services.AudioManager, Services.Keyboard,
               Services.ManifestSafePointService, Services.GameAnimationService,
			   Services.NetworkService, Services.StartFlowManager) 
			: new GamePageViewModel(null, null, null, null, null, null, null, null, null, null, null, null, null, null);

        /// <summary>
        /// Takes Services.DcStatisticController rather than
        /// Services.Statistics.StatisticController, and DailyChallengePopupService rather than
        /// PopupService. The eleventh and twelfth arguments are null in both branches.
        /// </summary>
        public DailyChallengeGamePageViewModel DailyChallengeGamePageViewModel => !DesignMode.DesignModeEnabled? 
            new DailyChallengeGamePageViewModel(Services.GamePlay, Services.DcStatisticController, 
			   Services.DailyChallengePopupService, Services.Statistics.StatisticPresenter, 
			   Services.DailyChallengeContext, Services.NavigationManager, Services.GameOptionService, 
			   Services.AudioManager, Services.Keyboard, Services.ManifestSafePointService, null, null,
			   Services.NetworkService, Services.StartFlowManager) 
			: new DailyChallengeGamePageViewModel(null, null, null, null, null, null, null, null, null, null, null, null, null, null);

        /// <summary>
        /// Every argument comes from Services at run time, and all seven are null in the designer.
        /// </summary>
        public DailyChallengePageViewModel DailyChallengePageViewModel => !DesignMode.DesignModeEnabled? 
            new DailyChallengePageViewModel(Services.DailyChallengeContext, Services.NavigationManager, Services.DailyChallengePopupService, 
			   Services.AudioManager, Services.Keyboard, Services.NetworkService, Services.StartFlowManager) 
			: new DailyChallengePageViewModel(null, null, null, null, null, null, null);

		/// <summary>
		/// Takes its localization source from the LocalizationManager.Instance singleton, not from
		/// Services, so it does not depend on ServiceLocator for text.
		/// </summary>
		public AdsViewModel AdsViewModel => !DesignMode.DesignModeEnabled ? 
			new AdsViewModel(Services.PremiumPopupManager, Localization.LocalizationManager.Instance) : new AdsViewModel(null, null);

		/// <summary>
		/// At run time the four services are passed in the order navigation, audio, keyboard,
		/// awards.
		/// </summary>
		public AwardsPageViewModel AwardsPageViewModel => !DesignMode.DesignModeEnabled? 
            new AwardsPageViewModel(Services.NavigationManager, 
			   Services.AudioManager, Services.Keyboard, Services.AwardsService) 
			: new AwardsPageViewModel(null, null, null, null);

        /// <summary>
        /// Note the parameter order here: keyboard comes before audio.
        /// </summary>
        public BadgesPageViewModel BadgesPageViewModel => !DesignMode.DesignModeEnabled? 
            new BadgesPageViewModel(Services.NavigationManager, Services.Keyboard, Services.AudioManager) 
			: new BadgesPageViewModel(null, null, null);

        /// <summary>
        /// Receives the user and game data providers so the page can read and change theme data,
        /// plus popup, navigation, audio and keyboard services.
        /// </summary>
        public ThemesPageViewModel ThemesPageViewModel => !DesignMode.DesignModeEnabled? 
            new ThemesPageViewModel(Services.UserDataProvider, Services.GameDataProvider, Services.PopupService, 
			   Services.NavigationManager, Services.AudioManager, Services.Keyboard) 
			: new ThemesPageViewModel(null, null, null, null, null, null);

        /// <summary>
        /// Combines the data providers with the game option service; it takes no statistics
        /// controller or presenter.
        /// </summary>
        public StatisticPageViewModel StatisticPageViewModel => !DesignMode.DesignModeEnabled? 
            new StatisticPageViewModel(Services.GameDataProvider, Services.UserDataProvider, Services.NavigationManager, 
			   Services.Keyboard, Services.GameOptionService) 
			: new StatisticPageViewModel(null, null, null, null, null);

        /// <summary>
        /// Receives Services.PremiumService, which is distinct from PremiumPopupManager used by
        /// MainPageViewModel and AdsViewModel.
        /// </summary>
        public ExtendedSplashViewModel ExtendedSplashViewModel => !DesignMode.DesignModeEnabled? 
            new ExtendedSplashViewModel(Services.NavigationManager, Services.Keyboard, Services.PremiumService) 
			: new ExtendedSplashViewModel(null, null, null);

		/// <summary>
		/// The fourth argument is null in both branches, so only four services reach this view
		/// model at run time.
		/// </summary>
		public DcLobbyControlViewModel DcLobbyControlViewModel => !DesignMode.DesignModeEnabled ?
			new DcLobbyControlViewModel(Services.DailyChallengeContext, Services.AudioManager, Services.DailyChallengePopupService, null, Services.NetworkService) :
			new DcLobbyControlViewModel(null, null, null, null, null);

		/// <summary>
		/// Of the page view models shown here, this is the only one that receives both
		/// DailyChallengeManager and GamePlay.
		/// </summary>
		public MenuViewModel MenuViewModel => !DesignMode.DesignModeEnabled? 
            new MenuViewModel(Services.DailyChallengeManager, Services.NavigationManager, 
			   Services.GamePlay, Services.PopupService, Services.AudioManager, Services.Keyboard,
			   Services.UserDataProvider) : new MenuViewModel(null, null, null, null, null, null, null);

        /// <summary>
        /// The designer uses the parameterless constructor, not a null argument, so that overload
        /// must remain available.
        /// </summary>
        public OptionsFlyoutViewModel OptionsFlyoutViewModel => !DesignMode.DesignModeEnabled? 
            new OptionsFlyoutViewModel(Services.GamePlay) : new OptionsFlyoutViewModel();

        /// <summary>
        /// Receives game play, options, audio and keyboard services; all four are null in the
        /// designer.
        /// </summary>
        public FueViewModel FueViewModel => !DesignMode.DesignModeEnabled? 
            new FueViewModel(Services.GamePlay, Services.GameOptionService, 
			   Services.AudioManager, Services.Keyboard) 
			: new FueViewModel(null, null, null, null);

        /// <summary>
        /// The argument order differs from FueViewModel: the option service comes first, then game
        /// play.
        /// </summary>
        public TipControlViewModel TipControlViewModel => !DesignMode.DesignModeEnabled? 
            new TipControlViewModel(Services.GameOptionService, Services.GamePlay, Services.AudioManager) 
			:new TipControlViewModel(null, null, null);

        /// <summary>
        /// Needs only options and audio, so it carries no game play reference.
        /// </summary>
        public CommonOptionsViewModel CommonOptionsViewModel => !DesignMode.DesignModeEnabled?
            new CommonOptionsViewModel(Services.GameOptionService, Services.AudioManager)
            : new CommonOptionsViewModel(null, null);

        /// <summary>
        /// The Klondike, Spider and Pyramid option view models receive the same five services, but
        /// Klondike's constructor takes audio after game play in a different position, so keep each
        /// argument list as written.
        /// </summary>
        public KlondikeOptionsViewModel KlondikeOptionsViewModel => !DesignMode.DesignModeEnabled? 
            new KlondikeOptionsViewModel(Services.GameOptionService, Services.GamePlay, Services.AudioManager, 
			   Services.PopupService, Services.Keyboard) 
			: new KlondikeOptionsViewModel(null, null, null, null, null);

        /// <summary>
        /// The order here is options, game play, audio, popup, keyboard.
        /// </summary>
        public SpiderOptionsViewModel SpiderOptionsViewModel => !DesignMode.DesignModeEnabled? 
            new SpiderOptionsViewModel(Services.GameOptionService, Services.GamePlay, 
			   Services.AudioManager, Services.PopupService, Services.Keyboard) 
			: new SpiderOptionsViewModel(null, null, null, null, null);

        /// <summary>
        /// Uses the same argument order as SpiderOptionsViewModel.
        /// </summary>
        public PyramidOptionsViewModel PyramidOptionsViewModel => !DesignMode.DesignModeEnabled? 
            new PyramidOptionsViewModel(Services.GameOptionService, Services.GamePlay, 
			   Services.AudioManager, Services.PopupService, Services.Keyboard) 
			: new PyramidOptionsViewModel(null, null, null, null, null);

        /// <summary>
        /// Takes no GameOptionService, unlike the other per-game option view models; it receives
        /// four services in all.
        /// </summary>
        public FreeCellOptionsViewModel FreeCellOptionsViewModel => !DesignMode.DesignModeEnabled? 
            new FreeCellOptionsViewModel(Services.GamePlay, Services.AudioManager, Services.PopupService, Services.Keyboard) 
			: new FreeCellOptionsViewModel(null,null, null, null);

        /// <summary>
        /// Receives the collection stripe provider that MainPageViewModel also gets, along with
        /// network and start-flow services.
        /// </summary>
        public CollectionsViewPageModel CollectionsViewPageModel => !DesignMode.DesignModeEnabled? 
            new CollectionsViewPageModel(Services.StarClubManager, Services.NavigationManager, Services.AudioManager, Services.StarClubCollectionStripeProvider, 
			   Services.Keyboard, Services.NetworkService, Services.StartFlowManager) 
			: new CollectionsViewPageModel(null, null, null, null, null, null, null);

        /// <summary>
        /// Receives the Star Club manager together with navigation, audio and keyboard.
        /// </summary>
        public PackViewPageModel PackViewPageModel => !DesignMode.DesignModeEnabled? 
            new PackViewPageModel(Services.StarClubManager, Services.NavigationManager, Services.AudioManager, Services.Keyboard) 
			: new PackViewPageModel(null, null, null, null);

        /// <summary>
        /// Receives the same four services, in the same order, as PackViewPageModel.
        /// </summary>
        public ChallengesViewPageModel ChallengesViewPageModel => !DesignMode.DesignModeEnabled ? 
            new ChallengesViewPageModel(Services.StarClubManager, Services.NavigationManager, Services.AudioManager, 
			   Services.Keyboard) 
			: new ChallengesViewPageModel(null, null, null, null);

        /// <summary>
        /// Like DailyChallengeGamePageViewModel, takes DcStatisticController and has null eleventh
        /// and twelfth arguments, but takes PopupService in place of the daily-challenge popup
        /// service.
        /// </summary>
        public StarClubGamePageViewModel StarClubGamePageViewModel => !DesignMode.DesignModeEnabled? 
            new StarClubGamePageViewModel(Services.StarClubManager, Services.GamePlay, Services.DcStatisticController, 
			   Services.PopupService, Services.Statistics.StatisticPresenter, Services.NavigationManager, 
			   Services.GameOptionService, Services.AudioManager, Services.Keyboard, Services.ManifestSafePointService, 
			   null, null, Services.NetworkService, Services.StartFlowManager) 
			: new StarClubGamePageViewModel(null, null, null, null, null, null, null, null, null, null, null, null, null, null);

		/// <summary>
		/// Has no design-mode check, so the designer also reads Services.UpsellService here.
		/// </summary>
		public UpsellControlViewModel UpsellControlViewModel => new UpsellControlViewModel(Services.UpsellService);

		/// <summary>
		/// Receives the news service and the audio manager.
		/// </summary>
		public NewsButtonViewModel NewsButtonViewModel => !DesignMode.DesignModeEnabled? 
            new NewsButtonViewModel(Services.NewsService, Services.AudioManager) 
			: new NewsButtonViewModel(null, null);

        /// <summary>
        /// The three properties that follow have no design-mode branch and always resolve their
        /// arguments through Services.
        /// </summary>
        public HowToPlayPageViewModel HowToPlayViewModel => new HowToPlayPageViewModel(
           Services.NavigationManager, Services.AudioManager, Services.Keyboard);

        public HowToPlayOptionsViewModel HowToPlayOptionsViewModel => new HowToPlayOptionsViewModel(
           Services.NavigationManager);

        public AboutOptionsViewModel AboutOptionsViewModel => new AboutOptionsViewModel(
           Services.NavigationManager, Services.Keyboard);

        /// <summary>
        /// Uses a parameterless constructor in the designer, in the same way as
        /// OptionsFlyoutViewModel.
        /// </summary>
        public GameUIViewModel GameUIViewModel => !DesignMode.DesignModeEnabled ? 
            new GameUIViewModel(Services.GamePlay) : new GameUIViewModel();

        /// <summary>
        /// The five HUD view models each take only GamePlay and have no design branch.
        /// </summary>
        public KlondikeHudViewModel KlondikeHudViewModel => 
            new KlondikeHudViewModel(Services.GamePlay);

        public SpiderHudViewModel SpiderHudViewModel => 
            new SpiderHudViewModel(Services.GamePlay);

        public FreeCellHudViewModel FreeCellHudViewModel => 
            new FreeCellHudViewModel(Services.GamePlay);

        public PyramidHudViewModel PyramidHudViewModel => 
            new PyramidHudViewModel(Services.GamePlay);

        public TriPeaksHudViewModel TriPeaksHudViewModel => 
            new TriPeaksHudViewModel(Services.GamePlay);

        /// <summary>
        /// Uses a parameterless constructor in the designer, matching GameUIViewModel.
        /// </summary>
        public GameDCUIViewModel GameDCUIViewModel => !DesignMode.DesignModeEnabled ? 
            new GameDCUIViewModel(Services.GamePlay) : new GameDCUIViewModel();

        /// <summary>
        /// The eight challenge view models each take GamePlay and NavigationManager, in that order,
        /// with no design branch.
        /// </summary>
        public AchieveScoreChallengeViewModel AchieveScoreChallengeViewModel => 
            new AchieveScoreChallengeViewModel(Services.GamePlay, Services.NavigationManager);

        public BuildStacksChallengeViewModel BuildStacksChallengeViewModel => 
            new BuildStacksChallengeViewModel(Services.GamePlay, Services.NavigationManager);

        public CardToCardChallengeViewModel CardToCardChallengeViewModel => 
            new CardToCardChallengeViewModel(Services.GamePlay, Services.NavigationManager);

        public ClearBoardsChallengeViewModel ClearBoardsChallengeViewModel => 
            new ClearBoardsChallengeViewModel(Services.GamePlay, Services.NavigationManager);

        public ClearRowsChallengeViewModel ClearRowsChallengeViewModel => 
            new ClearRowsChallengeViewModel(Services.GamePlay, Services.NavigationManager);

        public PlayCardChallengeViewModel PlayCardChallengeViewModel => 
            new PlayCardChallengeViewModel(Services.GamePlay, Services.NavigationManager);

        public PlayValuesChallengeViewModel PlayValuesChallengeViewModel => 
            new PlayValuesChallengeViewModel(Services.GamePlay, Services.NavigationManager);

        public SolveGameChallengeViewModel SolveGameChallengeViewModel => 
            new SolveGameChallengeViewModel(Services.GamePlay, Services.NavigationManager);
        
        /// <summary>
        /// Receives the opt-in service and the audio manager and has no design branch.
        /// </summary>
        public OptInPopupViewModel OptInPopupViewModel => new OptInPopupViewModel(Services.OptInService, Services.AudioManager);

        /// <summary>
        /// Built from two person lists supplied by DataInfo.CreditsInfo; the getter calls those
        /// static methods again on each read and uses no service.
        /// </summary>
        public CreditsViewModel CreditsViewModel =>
            new CreditsViewModel(
                DataInfo.CreditsInfo.GetTorrarexPersons(),
                DataInfo.CreditsInfo.GetMicrosoftPersons()); 

        /// <summary>
        /// Supplies navigation, audio and keyboard for the credits page, separate from the lists
        /// held by CreditsViewModel.
        /// </summary>
        public CreditsPageViewModel CreditsPageViewModel => 
            new CreditsPageViewModel(Services.NavigationManager, Services.AudioManager, Services.Keyboard);

        /// <summary>
        /// Initialized once per locator, so every binding to FallCoin shares one instance; the
        /// ms-appx URI resolves to an image inside the app package.
        /// </summary>
        public FallCoinViewModel FallCoin { get; } = new FallCoinViewModel(new Uri("ms-appx:///Torrarex.Win10.DailyChallenges/Assets/Animation/coin flip solitaire.png")); 

        /// <summary>
        /// Created once with the locator and never replaced; every getter above reads its
        /// dependencies through this one instance.
        /// </summary>
        public ServiceLocator Services { get; } = new ServiceLocator();
    }
}
