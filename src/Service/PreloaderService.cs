// The app's own preloader helper (Torrarex.Solitaire.Service), missing from the first commit.
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.Service
{
    /// <summary>
    /// Lets a page hide the preloader that its navigation showed.
    /// </summary>
    public static class PreloaderService
    {
        /// <summary>
        /// Hides the preloader of the app's services (those of the "Locator" resource).
        /// </summary>
        public static void HidePreloadControl()
            => (Application.Current.Resources["Locator"] as ViewModelLocator)?.Services.PreloaderService.Hide();
    }
}
