// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm): a view model of a page, with navigation and keys.
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Navigation;

namespace Torrarex.Win10.Core.Mvvm
{
    public class NavigationAwareViewModelBase : ViewModelBase
    {
        /// <summary>
        /// Both may be null (the designer's view models get none).
        /// </summary>
        public NavigationAwareViewModelBase(INavigationManager navigationManager, KeyboardProcessor keyboardProcessor)
        {
            NavigationManager = navigationManager;
            KeyboardProcessor = keyboardProcessor;
        }

        public INavigationManager NavigationManager { get; }

        public KeyboardProcessor KeyboardProcessor { get; }

        /// <summary>
        /// The page's back action, run when the user presses back on this view model's page: by default it returns
        /// to the previous page.
        /// </summary>
        protected virtual void GoBack()
        {
            var previous = NavigationManager?.BackwardPageType;
            if (previous != null)
                NavigationManager.GoBack(previous);
        }

        internal void RequestGoBack() => GoBack();
    }
}
