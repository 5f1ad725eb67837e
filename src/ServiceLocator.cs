/*
 * Builds every service the app uses the first time it is read, and then hands out that same
 * instance. Most properties use a null-coalescing lazy pattern: the getter builds the service, and
 * reading the properties for its dependencies builds them in turn, so one read can set off a long
 * chain of construction. A few getters do extra work. PopupService and SafePointService each
 * create a helper object. AudioManager registers sounds on the host page. GlobalStorage hooks the
 * app's suspend and resume events, and UserDataManager schedules background loading of extensions
 * and starts the user-data flow. Anything that reaches NavigationManager or AudioManager
 * dereferences HostPage, so the window's root content must already be a HostPage when such a chain
 * first runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Solitaire.EnvironmentIntegration.Api;
using Torrarex.Solitaire.EnvironmentIntegration.OptIn;
using Torrarex.Solitaire.GameEnvironmentService;
using Torrarex.Solitaire.GameEnvironmentService.Animations;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Model.Design;
using Torrarex.Solitaire.Model.GameDataProvider;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Solitaire.Services;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.View.StarClub;
using Torrarex.Win10.Awards;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.DataService.Animations;
using Torrarex.Win10.Core.DataService.Statistics;
using Torrarex.Win10.Core.DebugModule;
using Torrarex.Win10.Core.Errors;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Win10.Core.GameProgress;
using Torrarex.Win10.Core.GameRender;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Logging;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Preloader;
using Torrarex.Win10.Core.RateGame;
using Torrarex.Win10.Core.Storage.Global;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Core.Store;
using Torrarex.Win10.Core.Threading;
using Torrarex.Win10.Core.Update;
using Torrarex.Win10.Core.UserData;
using Torrarex.Win10.Core.UserData.Flow;
using Torrarex.Win10.Core.UserData.Flow.FlowPoints;
using Torrarex.Win10.Core.UserData.Theme;
using Torrarex.Win10.Core.Xbox;
using Torrarex.Win10.DailyChallenges;
using Torrarex.Win10.DailyChallenges.DebugModule;
using Torrarex.Win10.DailyChallenges.Logic;
using Torrarex.Win10.DailyChallenges.Statistic;
using Torrarex.Win10.News.Services;
using Torrarex.Win10.StarClub.DebugModule;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.Upsell;
using Torrarex.Win10.Xaml.Toolkit;
using Torrarex.Win10.Xaml.Toolkit.Popup;
using Torrarex.Win10.Xaml.Toolkit.Popup.View;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire
{
    public partial class ServiceLocator
    {
        /// <summary>
        /// GlobalStorage reads this once, when it is created, so the production manifest constant
        /// decides which manifest the storage loads.
        /// </summary>
        private string ManifestUrl => MicrosoftProductionManifestUrl;

        /// <summary>
        /// Most of these fields back the property of the same service and stay null until that
        /// property is first read. _shortcutManager, _safeNavigator and _userDataFlow are instead
        /// set as side effects of other getters and methods.
        /// </summary>
        private ISolitaireGamePlayFacade _gamePlay;
        private GameProgressService _gameProgress;
        private IStatistics _statistics;
        private DcStatisticController _dailyChallengeStatisticController;
        private IAwardsService _awardsService;
        private DailyChallengePopupService _dailyChallengePopupService;
        private ChallengeViewProvider _dailyChallengeViewProvider;
        private DailyChallengeManager _dailyChallengeManager;
        private IUserDataProvider _userDataProvider;
        /// <summary>
        /// The flow extensions are handed to the user-data flow as join points. The manager
        /// extensions are a copy of them plus GameProgress and are loaded into the UserDataManager.
        /// </summary>
        private Dictionary<Type, IUserDataFlowExtension> _userDataFlowExtensions;
        private Dictionary<Type, IUserDataFlowExtension> _userDataManagerExtensions;
        private DailyChallengeContext _dailyChallengeContext;
        private DcStatistic _dcStatistic;
        private HostPage _hostPage;
        private INavigationManager _navigationManager;
        private IGameOptionService _gameOptionService;
        private IGameAnimationService _gameAnimationService;
        private IGlobalStorage _globalStorage;
        private ICoreExceptionHelper _coreExceptionHelper;
        private NetworkService _networkService;
        private IOptInService _optInService;
        private PremiumService _premiumService;
        private PremiumPopupManager _premiumPopupManager;
        private IStarClubCollectionStripeProvider _starClubStripeProvider;
        private IUserDataManager _userLocalDataManager;
        private IUserDataManager _userCloudDataManager;
        private IUserDataManager _userDataManager;
        private IXboxService _xboxService;
        private IPopupService _popupService;
        private IRateGame _rateGame;
        private StarClubManager _starClubManager;
        private IStarClubViewProvider _starClubViewProvider;
        private SafePointService _safePointService;
        private SafePointService _manifestSafePointService;
        private SafeNavigator _safeNavigator;
        private Win10.StarClub.Statistic.Statistic _starClubStatistic;
        private UpsellService _upsellSerivce;
        private INewsModuleService _newsService;
        private AudioManager _audioManager;
        private KeyboardProcessor _keyboard;
        private IPreloaderService _preloaderService;
        private ShortcutManager _shortcutManager;
        private UserDataFlow _userDataFlow;
        private UserIdentityProvider _identityProvider;
        private IStatisticService _statisticService;
        private NetworkConnectionInformer _networkConnectionInformer;
        private ApplicationUpdateManager _applicationUpdateManager;
        private StartFlowManager _startFlowManager;

        /// <summary>
        /// This is created with the locator itself, unlike the lazily built services below, so it
        /// exists before any other property is read.
        /// </summary>
        public IGameDataProvider GameDataProvider { get; } = new DesignGameDataProvider();

        public IUserDataProvider UserDataProvider
        {
            get
            {
                // Building this reads Statistics, DcStatistics, StarClubStatistics and
                // ThemeDataService. Between them these bring up GamePlay, the daily challenge and
                // Star Club managers and UserDataManager, with the background user-data work that
                // UserDataManager starts.
                return _userDataProvider ?? (_userDataProvider =
                           new UserDataProvider(Statistics.StatisticPresenter, DcStatistics, StarClubStatistics, ThemeDataService));
            }
        }

        #region Service Part


        /// <summary>
        /// Each new facade gets a fresh DirectX-to-XAML renderer but shares the locator's Keyboard.
        /// Through StatisticService and OptInService, creating it also creates UserDataManager and
        /// GlobalStorage.
        /// </summary>
        public ISolitaireGamePlayFacade GamePlay
            =>
            _gamePlay ?? (_gamePlay =
                new SolitaireGamePlayFacade(
                    new DirectXToXamlRenderer(),
                    Keyboard,
                    StatisticService,
                    OptInService));

        /// <summary>
        /// GameProgress is also registered in UserDataManagerExtensions under typeof(UserGamePlay),
        /// so the background extension load builds it if no caller has done so yet.
        /// </summary>
        public GameProgressService GameProgress
        {
            get
            {
                return _gameProgress ?? (_gameProgress =
                           new GameProgressService(
                               UserDataManager,
                               GamePlay,
                               PopupService));
            }
        }

        public IStatisticService StatisticService
        {
            get
            {
                // The two names are passed as identical "Statistic" strings. Because this reads
                // UserDataManager, the first read of statistics also schedules the user-data flow.
                return
                    _statisticService ??
                    (_statisticService =
                        new StatisticsService("Statistic", "Statistic", UserDataManager));
            }
        }

        /// <summary>
        /// Wraps the game-play facade and the statistic service; UserDataProvider reads its
        /// StatisticPresenter.
        /// </summary>
        public IStatistics Statistics =>
            _statistics ?? (_statistics = new Statistics(GamePlay, StatisticService));

        public DcStatisticController DcStatisticController
        {
            get
            {
                return _dailyChallengeStatisticController ??
                       (_dailyChallengeStatisticController = new DcStatisticController(GamePlay));
            }
        }

        public IAwardsService AwardsService
        {
            get
            {
                // The Xbox achievement service is fetched once, at construction. StarClubManager
                // is pulled in here, and it needs NavigationManager and therefore a HostPage.
                return _awardsService
                       ?? (_awardsService = new AwardsService(Statistics, GamePlay, DcStatistics, StarClubManager,
                           XboxService.GetAcvievementService()));
            }
        }

        public IPopupService PopupService
        {
            get
            {
                // A dedicated early return is used so the ShortcutManager below is created exactly
                // once, together with the first PopupService.
                if (_popupService != null)
                    return _popupService;
                // The Default-mode popup service plays sounds through AudioManager, so creating it
                // also builds GameOptionService and registers sounds on HostPage.
                _popupService =
                    new Win10.Core.Popup.PopupService.PopupService(Win10.Core.Popup.PopupService.ServiceMode.Default, AudioManager);
                // The shortcut manager is stored only in its field and is never returned. It ties
                // the keyboard to both the preloader's popup service and this shared one.
                _shortcutManager = new ShortcutManager(PreloaderService, _popupService, Keyboard);
                return _popupService;
            }
        }

        public PremiumService PremiumService
            =>
                _premiumService ??
                (_premiumService = new PremiumService());

        public PremiumPopupManager PremiumPopupManager
        {
            get
            {
                // Premium prompts need the popup service and network state as well as the global
                // localization instance.
                return _premiumPopupManager ??
                       (_premiumPopupManager = new PremiumPopupManager(PremiumService, PopupService, NetworkService,
                           LocalizationManager.Instance));
            }
        }

        public IStarClubCollectionStripeProvider StarClubCollectionStripeProvider
        {
            get
            {
                // Reading this creates UserDataManager if it does not exist yet.
                if (_starClubStripeProvider != null)
                    return _starClubStripeProvider;
                _starClubStripeProvider = new StarClubCollectionStripeProvider(UserDataManager);
                return _starClubStripeProvider;
            }
        }

        public DailyChallengePopupService DailyChallengePopupService
        {
            get
            {
                // Popups for daily challenges take their views from DailyChallengeViewProvider,
                // which in turn shares the same PopupService.
                return _dailyChallengePopupService ?? (_dailyChallengePopupService = new DailyChallengePopupService(
                           PopupService,
                           DailyChallengeViewProvider));
            }
        }

        public IChallengeViewProvider DailyChallengeViewProvider
        {
            get
            {
                // The field is the concrete ChallengeViewProvider, but it is exposed through
                // IChallengeViewProvider.
                return _dailyChallengeViewProvider ?? (_dailyChallengeViewProvider =
                           new ChallengeViewProvider(
                               GamePlay,
                               PopupService));
            }
        }

        public IDailyChallengeManager DailyChallengeManager
        {
            get
            {
                // GlobalStorage is created under LockManifest, so building this manager can wait
                // on another thread that is creating the manifest storage.
                return _dailyChallengeManager
                       ?? (_dailyChallengeManager = new DailyChallengeManager(UserDataManager, GlobalStorage,
                           CoreExceptionHelper,
                           NavigationManager, NetworkService, PremiumService));
            }
        }

        public DailyChallengeContext DailyChallengeContext
        {
            get
            {
                // The context is built over the shared DailyChallengeManager instance, so it sees
                // the same challenge state as DcStatistics.
                return _dailyChallengeContext ?? (_dailyChallengeContext = new DailyChallengeContext(
                           DailyChallengeManager));
            }
        }

        /// <summary>
        /// DcStatistics is read by both UserDataProvider and StartFlowManager, and it creates
        /// DailyChallengeManager if needed.
        /// </summary>
        public DcStatistic DcStatistics
            =>
            _dcStatistic ??
            (_dcStatistic = new DcStatistic(DailyChallengeManager));

        public HostPage HostPage
        {
            // If there is no current window, or its content is not a HostPage, this returns null
            // and caches nothing, so the next read tries again. NavigationManager and AudioManager
            // then fail when they dereference it.
            get { return _hostPage ?? (_hostPage = Window.Current?.Content as HostPage); }
        }

        public INavigationManager NavigationManager
        {
            get
            {
                // The manager gets both the XAML frame and the game frame of the host page, plus
                // the preloader and keyboard, which are created here if missing.
                return _navigationManager ?? (_navigationManager = new NavigationManager(HostPage.XamlFrame,
                    HostPage.GameFrame, PreloaderService, Keyboard));
            }
        }

        #region Audio
        public AudioManager AudioManager
        {
            get
            {
                // An early return is used so that sounds are registered on the host page only for
                // the first AudioManager built.
                if (_audioManager != null)
                    return _audioManager;
                // The audio manager reads game options, so this builds GameOptionService and,
                // through it, UserDataManager.
                _audioManager = new AudioManager(GameOptionService);
                HostPage.RegisterCommonSounds(_audioManager);
                return _audioManager;
            }
        }
        #endregion
        /// <summary>
        /// This single keyboard processor is shared by GamePlay, NavigationManager and the
        /// ShortcutManager.
        /// </summary>
        public KeyboardProcessor Keyboard
            =>
                _keyboard ??
                (_keyboard = new KeyboardProcessor());

        public IPreloaderService PreloaderService
        {
            get
            {
                if(_preloaderService != null)
                    return _preloaderService;
                // The preloader gets its own Empty-mode popup service with silent audio. Because
                // of this it does not depend on the shared PopupService, AudioManager or HostPage,
                // and can exist before they do.
                var popupService = new Win10.Core.Popup.PopupService.PopupService(Win10.Core.Popup.PopupService.ServiceMode.Empty,
                    new SilentAudioManager());
                _preloaderService = new PreloaderService(popupService);
                return _preloaderService;
            }
        }

        public IGlobalStorage GlobalStorage
        {
            get
            {
                // Both the null check and the creation happen under the lock, so concurrent first
                // reads get one storage and attach the suspend and resume handlers only once.
                lock (LockManifest)
                {
                    if (_globalStorage != null) return _globalStorage;
                    _globalStorage = new GlobalStorage(ManifestUrl, NetworkService, ManifestSafePointService,
                        LocalizationManager.Instance.GetLocalizedString("Microsoft_Solitaire_Collection/Text"));
                    // These handlers capture the field and forward the app's lifecycle events to
                    // the storage for as long as the application runs.
                    Application.Current.Suspending += (sender, args) => _globalStorage.Suspend();
                    Application.Current.Resuming += (sender, args) => _globalStorage.Resume();
                }
                return _globalStorage;
            }
        }

        /// <summary>
        /// This is created by the field initializer when the locator is constructed. The
        /// GlobalStorage getter takes it.
        /// </summary>
        private object LockManifest = new object();

        public ICoreExceptionHelper CoreExceptionHelper
        {
            get
            {
                // Errors are shown through a popup factory over the shared PopupService. The
                // helper gets the same localized product title that GlobalStorage receives.
                return _coreExceptionHelper ?? (_coreExceptionHelper = new CoreExceptionHelper(
                           new PopupFactory(PopupService),
                           LocalizationManager.Instance.GetLocalizedString("Microsoft_Solitaire_Collection/Text")));
            }
        }

        public SafePointService SafePointService
        {
            get
            {
                // As with PopupService, the early return keeps the SafeNavigator below tied to the
                // first SafePointService only.
                if (_safePointService != null)
                    return _safePointService;
                _safePointService =
                    new SafePointService();
                // The navigator is kept only in its field. Creating it builds NavigationManager,
                // so this getter also needs HostPage.
                _safeNavigator = new SafeNavigator(_safePointService, NavigationManager);
                return _safePointService;
            }
        }

        public SafePointService ManifestSafePointService
            => _manifestSafePointService ?? (_manifestSafePointService = new SafePointService());

        /// <summary>
        /// The services that keep part of the user's data and are told when the user-data flow has
        /// brought it in; the game progress joins them only as an extension of the data manager.
        /// </summary>
        private Dictionary<Type, IUserDataFlowExtension> UserDataFlowExtensions
            => _userDataFlowExtensions ?? (_userDataFlowExtensions = new Dictionary<Type, IUserDataFlowExtension>());

        /// <summary>
        /// This copies UserDataFlowExtensions as they stand at first read and adds GameProgress;
        /// later entries added to the flow dictionary are not copied. The collection initializer
        /// uses Add, so it throws if typeof(UserGamePlay) is already a key in the flow dictionary.
        /// </summary>
        private Dictionary<Type, IUserDataFlowExtension> UserDataManagerExtensions
            =>
            _userDataManagerExtensions ?? (_userDataManagerExtensions =
                new Dictionary<Type, IUserDataFlowExtension>(UserDataFlowExtensions)
                {
                    {typeof (UserGamePlay), GameProgress}
                });

        public IUserDataManager UserLocalDataManager
            => _userLocalDataManager ?? (_userLocalDataManager = new UserLocalDataManager(new UserLocalStorageFactory()));

        public IUserDataManager UserCloudDataManager
            => _userCloudDataManager ?? (_userCloudDataManager = new UserCloudDataManager());

        public IUserIdentityProvider IdentityProvider
            => _identityProvider ?? (_identityProvider = new UserIdentityProvider());

        /// <summary>
        /// The Xbox service is created here with no dependencies and is shared by UserDataManager,
        /// the user-data flow and AwardsService.
        /// </summary>
        public IXboxService XboxService
            => _xboxService ?? (_xboxService = new Win10.Core.Xbox.Stubs.StubXboxService());

        public IUserDataManager UserDataManager
        {
            get
            {
                if (_userDataManager != null)
                    return _userDataManager;
                var manager = new UserDataManager(
                    UserCloudDataManager,
                    UserLocalDataManager,
                    IdentityProvider,
                    NetworkService,
                    XboxService);
                // The field is set before the background work is scheduled, so any getter these
                // tasks reach finds this same manager.
                _userDataManager = manager;

                // Each task hops to the UI thread through UITask.Run. Loading extensions reads
                // UserDataManagerExtensions, which builds GameProgress, GamePlay and PopupService.
                // The two tasks are scheduled independently of each other.
                Task.Factory.StartNew(() => UITask.Run(() => manager.LoadExtensions(UserDataManagerExtensions)));
                Task.Factory.StartNew(() => UITask.Run(() => StartUserDataFlow(manager)));
                return _userDataManager;
            }
        }

        /// <summary>
        /// Assembles the user-data flow around the given manager and starts it in the background.
        /// The starting flow point is chosen by UserDataFlowConfig from the identity provider
        /// before Start runs.
        /// </summary>
        private void StartUserDataFlow(UserDataManager dataManager)
        {
            var xboxService = XboxService;
            var userLocalStorageFactory = new UserLocalStorageFactory();
            // The flow writes a full-level log to a file logger named "UDF", while its popup
            // manager logs to an EmptyLogger.
            var logger = new FileLogger("UDF", LogLevel.Full);
            var popupManager = new UserDataFlowPopupManager(PopupService, LocalizationManager.Instance,
                new EmptyLogger());
            // Reading SafePointService here creates the SafeNavigator and NavigationManager.
            // FlowJoinPoints is a list snapshot of the flow extensions as they are at this moment.
            _userDataFlow = new UserDataFlow(dataManager, popupManager, xboxService, SafePointService,
                userLocalStorageFactory, logger) { FlowJoinPoints = UserDataFlowExtensions.Values.ToList() };
            var config = new UserDataFlowConfig(IdentityProvider);
            // The caller does not wait for this. StartUserDataFlow returns once the task is
            // queued, and the flow starts when GetStartPoint completes.
            Task.Factory.StartNew(async () =>
            {
                var flowPoint = await config.GetStartPoint(_userDataFlow);
                await _userDataFlow.Start(flowPoint);
            });
        }

        /// <summary>
        /// Options are read through a provider factory that gets both the local-only manager and
        /// the combined user-data manager.
        /// </summary>
        public IGameOptionService GameOptionService
            =>
            _gameOptionService ?? (_gameOptionService =
                new GameOptionService(
                    new GameOptionProviderFactory(
                        UserLocalDataManager,
                        UserDataManager)));

        #region Theme

        public IThemeDataService ThemeDataService
        {
            get
            {
                if (_themeDataService != null)
                    return _themeDataService;

                // Theme data is kept through the local data manager only, never the cloud-backed
                // UserDataManager.
                _themeDataService = new ThemeDataService(UserLocalDataManager);
                return _themeDataService;
            }
        }

        #endregion
        public IGameAnimationService GameAnimationService
            => _gameAnimationService ??
               (_gameAnimationService =
                   new GameAnimationService(GamePlay, new GameAnimationProvider(UserLocalDataManager)));

        public IStarClubManager StarClubManager
        {
            get
            {
                if (_starClubManager != null)
                    return _starClubManager;
                // The manager receives the page types for the main, collections and pack views,
                // and it needs GlobalStorage, NavigationManager and StarClubViewProvider.
                _starClubManager = new StarClubManager(
                    UserDataManager,
                    GlobalStorage,
                    CoreExceptionHelper,
                    NavigationManager,
                    StarClubViewProvider, NetworkService,
                    typeof(MainPage),
                    typeof(CollectionsViewPage),
                    typeof(PackViewPage));
                return _starClubManager;
            }
        }

        public IStarClubViewProvider StarClubViewProvider
            =>
            _starClubViewProvider ?? (_starClubViewProvider =
                new StarClubViewProvider(PopupService, NavigationManager, GamePlay));

        public IRateGame RateGame
        {
            get
            {
                if (_rateGame != null)
                    return _rateGame;
                // CreateConfirmationPopup is passed as a method group, so the rate service can ask
                // for a fresh popup whenever it needs one.
                _rateGame = new RateGameService(NetworkService, PopupService, UserDataManager, CreateConfirmationPopup,
                    LocalizationManager.Instance);
                return _rateGame;
            }
        }

        /// <summary>
        /// This is not cached: each call builds a new confirmation popup over the shared
        /// PopupService, with a null first argument and an empty string.
        /// </summary>
        public IConfirmationPopup CreateConfirmationPopup() => new ConfirmationPopup(null, PopupService,
            string.Empty);

        public Win10.StarClub.Statistic.Statistic StarClubStatistics
            =>
            _starClubStatistic ?? (_starClubStatistic = new Win10.StarClub.Statistic.Statistic(StarClubManager));

        public UpsellService UpsellService
        {
            get
            {
                // Upsell content comes from the manifest-backed global storage, and errors are
                // reported through CoreExceptionHelper.
                return _upsellSerivce ??
                       (_upsellSerivce = new UpsellService(GlobalStorage, CoreExceptionHelper));
            }
        }

        public NetworkService NetworkService
        {
            get
            {
                // NetworkService takes no dependencies, so many other services read it without
                // creating anything further.
                return _networkService ?? (_networkService = new NetworkService());
            }
        }

        public IOptInService OptInService
        {
            get
            {
                // GamePlay needs this service, so creating the game-play facade also creates
                // GlobalStorage and its manifest handling.
                return _optInService ?? (_optInService = new OptInService(StatisticService, NetworkService, GlobalStorage,
                    CoreExceptionHelper, PremiumService));
            }
        }

        public INewsModuleService NewsService
            => _newsService ?? (_newsService = new NewsModuleService(GlobalStorage, PopupService, UserDataManager));

        public ApplicationUpdateManager ApplicationUpdateManager
            =>
            _applicationUpdateManager ?? (_applicationUpdateManager = new ApplicationUpdateManager(GlobalStorage));

        public StartFlowManager StartFlowManager
        {
            get
            {
                // The start flow logs at full level to a console logger and reads DcStatistics, so
                // it brings up the daily challenge manager.
                return _startFlowManager ?? (_startFlowManager = new StartFlowManager(PopupService, LocalizationManager.Instance,
                           NetworkService, ApplicationUpdateManager, DcStatistics, new ConsoleLogger("StartFlowManager", LogLevel.Full)));
            }
        }
        #endregion

        #region Microsoft Manifest

        /// <summary>
        /// ManifestUrl returns this constant, so GlobalStorage is built with it.
        /// </summary>
        private const string MicrosoftProductionManifestUrl = @"http://go.microsoft.com/fwlink/?LinkID=613198&clcid=0x409";
        private const string MicrosoftTestManifestUrl
            = @"http://go.microsoft.com/fwlink/?LinkID=613198&clcid=0x409";

        #endregion

        #region Torrarex Manifest

        private const string TorrarexManifestUrl =
            @"http://cdn-qa.example/MS/TestCDN/Solitaire/manifest.zip";
        #endregion

        #region Build variables

        private UserDataFlowDebug _userDataFlowDebug;
        private XboxDebug _xblDebug;
        #endregion

        #region Debug

        private readonly StarClubDebug _starClubDebug;
        private readonly DailyChallengeDebug _dailyChallengeDebug;
        private readonly LocalizationDebug _localizationDebug;

        #endregion

        /// <summary>
        /// This is the backing field for ThemeDataService, which creates it from
        /// UserLocalDataManager on first read.
        /// </summary>
        private IThemeDataService _themeDataService;
    }
}
