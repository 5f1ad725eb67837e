using Torrarex.Solitaire.View;
using Torrarex.Solitaire.ViewModel.ExtendedSplash;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire
{
    /// <summary>
    /// The splash page the app shows in the host page while its services start; once they are up it moves on to
    /// the main page. Its view model is the locator's ExtendedSplashViewModel.
    /// </summary>
    public sealed partial class ExtendedSplash : Page
    {
        private readonly SplashScreen _splashScreen;

        public ExtendedSplash(SplashScreen splashScreen)
        {
            _splashScreen = splashScreen;
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts the user's data (statistics, daily challenges, Star Club, the saved theme) and the start flow's
        /// mandatory-update check, then shows the main page, which fills its tiles as the data arrives.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var services = ((ViewModelLocator)Application.Current.Resources["Locator"]).Services;
            services.UserDataProvider.LoadCurrentTheme();
            _ = services.StartFlowManager.CheckForMandatoryUpdate();
            ((ExtendedSplashViewModel)DataContext).NavigationManager.Navigate(typeof(MainPage));
        }
    }
}
