using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Windows.System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.StarClub.ViewModels;
using Torrarex.Solitaire.Services;

namespace Torrarex.Solitaire.ViewModel.StarClub
{
    /// <summary>
    /// The view model for the collections page.
    /// </summary>
    public class CollectionsViewPageModel : NavigationAwareViewModelBase, ILongOperation
    {
        private readonly INavigationManager _navigationManager;
        private readonly INetworkService _networkService;
        private readonly StartFlowManager _startFlowManager;

        #region Additional bindings

        /// <summary>
        /// Backing fields for bound properties. Each setter raises PropertyChanged on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        private string _header;
        private Visibility _imageVisibility;
        private string _starStatistic;
        private CollectionViewSource _itemsDataSource;

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set { _header = value; RaisePropertyChanged("Header"); }
        }

        /// <summary>
        /// Gets or sets the image visibility.
        /// </summary>
        public Visibility ImageVisibility
        {
            get { return _imageVisibility; }
            set { _imageVisibility = value; RaisePropertyChanged("ImageVisibility"); }
        }

        /// <summary>
        /// Gets or sets the stars statistic.
        /// </summary>
        public string StarStatistic
        {
            get { return _starStatistic; }
            set { _starStatistic = value; RaisePropertyChanged("StarStatistic"); }
        }

        /// <summary>
        /// Gets the star club manager.
        /// </summary>
        public IStarClubManager StarClubManager { get; private set; }

        /// <summary>
        /// Gets or sets the items data source for the pack grid view.
        /// </summary>
        public CollectionViewSource ItemsDataSource
        {
            get { return _itemsDataSource; }
            set { _itemsDataSource = value; RaisePropertyChanged("ItemsDataSource"); }
        }

        /// <summary>
        /// Gets the audio manager.
        /// </summary>
        public AudioManager AudioManager { get; private set; }

        /// <summary>
        /// Gets the collections control view model.
        /// </summary>
        public StartClubCollectionsControlViewModel CollectionsControlViewModel { get; private set; }

        /// <summary>
        /// Gets the go back command.
        /// </summary>
        public ICommand GoBackCommand { get; private set; }

        /// <summary>
        /// Gets the ads click command.
        /// </summary>
        public ICommand AdsClickCommand { get; private set; }

        /// <summary>
        /// Gets the initialization awaiter.
        /// </summary>
        public LongOperationAwaiter Initialization { get; } = new LongOperationAwaiter();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionsViewPageModel"/> class.
        /// </summary>
        /// <param name="context">The start club manager instance.</param>
        /// <param name="navigationManager">The navigation manager instance.</param>
        /// <param name="audioManager">The AudioManager instance.</param>
        /// <param name="stripeProvider">The stripe provider instance.</param>
        /// <param name="keyboardProcessor">The keyboard processor instance.</param>
        /// <param name="networkService">The network service instance.</param>
        /// <param name="startFlowManager">The start flow manager instance.</param>
        public CollectionsViewPageModel(IStarClubManager context, INavigationManager navigationManager,
            AudioManager audioManager, IStarClubCollectionStripeProvider stripeProvider, KeyboardProcessor keyboardProcessor,
            INetworkService networkService, StartFlowManager startFlowManager)
            : base(navigationManager, keyboardProcessor)
        {
            _navigationManager = navigationManager;
            _networkService = networkService;
            _startFlowManager = startFlowManager;
            StarClubManager = context;
            AudioManager = audioManager;
            // The image starts collapsed, and nothing in this class makes it visible.
            ImageVisibility = Visibility.Collapsed;
            GoBackCommand = new RelayCommand(OnGoBackCommand);
            AdsClickCommand = new RelayCommand(OnAdsClickCommand);

            // The control model shares this page's navigation, audio and keyboard services, and
            // owns the collection content.
            CollectionsControlViewModel = new StartClubCollectionsControlViewModel(context, navigationManager, stripeProvider, audioManager,
                keyboardProcessor);
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        public void Update()
        {
            CollectionsControlViewModel.Update();
        }

        /// <summary>
        /// Initialization asynchronous.
        /// </summary>
        public async Task InitializeAsync()
        {
            // Header and statistic are set before any await, so the title shows on both paths,
            // including the mandatory-update one.
            Header = CoreLocalizationManager.Instance.StarClubTitleText;
            StarStatistic = string.Empty;

            // When an update is mandatory, the collection is never loaded. The popup is awaited,
            // then Initialization is completed before navigating away, so awaiters are released
            // even though the page is leaving.
            if (_networkService.MandatoryUpdateRequired)
            {
                await _startFlowManager.ShowMandatoryRequiredPopup("SCMandatoryUpdate");
                Initialization.Completed();
                GoMainPage();
            }
            else
            {
                // Completed follows the collection load. If that load throws, Completed is not
                // reached.
                await CollectionsControlViewModel.InitializeAsync();
                Initialization.Completed();
            }
        }

        /// <summary>
        /// Performs the asynchronous cleanup used to preserve performance.
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous cleanup operation.
        /// </returns>
        public Task CleanupAsync()
        {
            // This async cleanup only covers the control model; the items data source is cleared
            // in Cleanup.
            return CollectionsControlViewModel.CleanupAsync();
        }

        /// <summary>
        /// Performs the application-defined tasks associated with freeing, releasing, or 
        /// resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // The backing field is cleared directly, so no PropertyChanged is raised during
            // teardown.
            _itemsDataSource = null;
            base.Cleanup();
        }

        /// <summary>
        /// Executes the go back command.
        /// </summary>
        private void OnGoBackCommand()
        {
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            GoMainPage();
        }

        /// <summary>
        /// Public, so the mandatory-update path and the back command share it. It plays no sound
        /// itself.
        /// </summary>
        public void GoMainPage()
        {
            NavigationManager.GoBack(StarClubManager.MainPageType);
        }

        /// <summary>
        /// Executes the ads click command.
        /// </summary>
        private async void OnAdsClickCommand()
        {
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            await Launcher.LaunchUriAsync(new Uri("http://aka.ms/casualgames"));
        }
    }
}
