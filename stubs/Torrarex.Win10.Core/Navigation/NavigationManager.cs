// Replacement of the maker's core library (Torrarex.Win10.Core.Navigation): navigation over the host page's two frames.
using System;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Preloader;
using Torrarex.Win10.Core.Threading;
using Windows.System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Win10.Core.Navigation
{
    /// <summary>
    /// Shows the app's pages in the XAML frame and the engine's panel in the game frame under it. The back key goes
    /// to the back action of the current page's view model, except on pages that handle back themselves (INotSafePage).
    /// </summary>
    public class NavigationManager : INavigationManager
    {
        private readonly Frame _xamlFrame;
        private readonly Frame _gameFrame;

        /// <param name="preloader">The app's preloader; showing and hiding it is left to the pages.</param>
        public NavigationManager(Frame xamlFrame, Frame gameFrame, IPreloaderService preloader, KeyboardProcessor keyboard)
        {
            _xamlFrame = xamlFrame;
            _gameFrame = gameFrame;
            _xamlFrame.Navigated += (sender, e) => Navigated?.Invoke(this, e);
            if (keyboard != null)
                keyboard.KeyPressed += OnKeyPressed;
        }

        public event EventHandler<NavigationEventArgs> Navigated;

        public Type BackwardPageType => _xamlFrame.BackStack.LastOrDefault()?.SourcePageType;

        public Type ForwardPageType => _xamlFrame.ForwardStack.LastOrDefault()?.SourcePageType;

        public void Navigate(Type pageType) => Navigate(pageType, null);

        public void Navigate(Type pageType, object parameter) => UITask.Run(() => _xamlFrame.Navigate(pageType, parameter));

        public void GoBack(Type pageType) => UITask.Run(() =>
        {
            var stack = _xamlFrame.BackStack;
            var index = stack.Count - 1;
            while (index >= 0 && stack[index].SourcePageType != pageType)
                index--;
            if (index < 0)
            {
                _xamlFrame.Navigate(pageType);
                return;
            }
            while (stack.Count - 1 > index)
                stack.RemoveAt(stack.Count - 1);
            _xamlFrame.GoBack();
        });

        public void GoBackWhile(Type pageType) => UITask.Run(() =>
        {
            var stack = _xamlFrame.BackStack;
            while (stack.Count > 0 && stack[stack.Count - 1].SourcePageType == pageType)
                stack.RemoveAt(stack.Count - 1);
            if (_xamlFrame.CanGoBack)
                _xamlFrame.GoBack();
        });

        public Task<bool> CanNavigateFromCurrentPage() =>
            (_xamlFrame.Content as PageBase)?.CanNavigateFrom() ?? Task.FromResult(true);

        public void AttachRenderPanel(UIElement renderPanel) => UITask.Run(() =>
        {
            if (_gameFrame.Content != renderPanel)
                _gameFrame.Content = renderPanel;
        });

        private void OnKeyPressed(object sender, KeyPressedEventArgs e)
        {
            var page = _xamlFrame.Content as FrameworkElement;
            if (e.Key != VirtualKey.Back || page == null || page is INotSafePage)
                return;
            if (page.DataContext is NavigationAwareViewModelBase viewModel)
            {
                e.Handled = true;
                viewModel.RequestGoBack();
            }
        }
    }
}
