using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire
{
    /// <summary>
    /// The splash page the app shows in the host page while its services start.
    /// </summary>
    public sealed partial class ExtendedSplash : Page
    {
        private readonly SplashScreen _splashScreen;

        public ExtendedSplash(SplashScreen splashScreen)
        {
            _splashScreen = splashScreen;
            this.InitializeComponent();
        }
    }
}
