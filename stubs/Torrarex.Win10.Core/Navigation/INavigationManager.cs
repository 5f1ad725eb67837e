// Replacement of the maker's core library (Torrarex.Win10.Core.Navigation): page navigation of the app.
using System;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Win10.Core.Navigation
{
    public interface INavigationManager
    {
        /// <summary>
        /// The type of the page a back navigation would show, or null when there is none.
        /// </summary>
        Type BackwardPageType { get; }

        /// <summary>
        /// The type of the page a forward navigation would show, or null when there is none.
        /// </summary>
        Type ForwardPageType { get; }

        /// <summary>
        /// Raised after a page has been shown.
        /// </summary>
        event EventHandler<NavigationEventArgs> Navigated;

        void Navigate(Type pageType);

        void Navigate(Type pageType, object parameter);

        /// <summary>
        /// Returns to the newest earlier page of that type, dropping the pages after it; with none, shows a new one.
        /// </summary>
        void GoBack(Type pageType);

        /// <summary>
        /// Goes back past every page of that type at the top of the history.
        /// </summary>
        void GoBackWhile(Type pageType);

        /// <summary>
        /// Asks the current page whether it may be left.
        /// </summary>
        Task<bool> CanNavigateFromCurrentPage();

        /// <summary>
        /// Shows the game engine's panel in the game frame, under the pages.
        /// </summary>
        void AttachRenderPanel(UIElement renderPanel);
    }

    /// <summary>
    /// Marks a page that handles back itself (through the game) and is no safe point for the user data.
    /// </summary>
    public interface INotSafePage
    {
    }
}
