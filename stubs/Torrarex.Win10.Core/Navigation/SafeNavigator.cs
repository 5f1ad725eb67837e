// Replacement of the maker's core library (Torrarex.Win10.Core.Navigation): keeps a safe point service in step with the pages shown.
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Win10.Core.Navigation
{
    /// <summary>
    /// Leaves the safe point while a page that is not safe (a game page, INotSafePage) is shown and enters it on any
    /// other page.
    /// </summary>
    public class SafeNavigator
    {
        private readonly SafePointService _safePointService;

        public SafeNavigator(SafePointService safePointService, INavigationManager navigationManager)
        {
            _safePointService = safePointService;
            navigationManager.Navigated += OnNavigated;
        }

        private void OnNavigated(object sender, NavigationEventArgs e)
        {
            if (e.Content is INotSafePage)
                _safePointService.ExitSafePoint();
            else
                _safePointService.EnterSafePoint();
        }
    }
}
