/*
 * Backs the extended splash page and exposes whether premium is active as a XAML Visibility.
 */
using Windows.UI.Xaml;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Store;

namespace Torrarex.Solitaire.ViewModel.ExtendedSplash
{
    public class ExtendedSplashViewModel : NavigationAwareViewModelBase
    {
        private readonly PremiumService _premium;

        public Visibility PremiumVisibility
        {
            // Recomputed from _premium on every read, and nothing raises a change notification for
            // it, so a binding reflects IsActive only when it reads the property.
            get { return _premium.IsActive ? Visibility.Visible : Visibility.Collapsed; }
        }

        public ExtendedSplashViewModel(INavigationManager navigationManager, KeyboardProcessor keyboardProcessor,
                                       PremiumService premium)
            : base(navigationManager, keyboardProcessor)
        {
            _premium = premium;
        }
    }
}
