// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm): the base of the app's pages.
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Core.Mvvm
{
    /// <summary>
    /// A page whose Loaded and Unloaded go to OnLoaded and OnUnloaded; the navigation manager asks CanNavigateFrom
    /// before the page is left.
    /// </summary>
    public class PageBase : Page
    {
        public PageBase()
        {
            Loaded += (sender, e) => OnLoaded(sender, e);
            Unloaded += (sender, e) => OnUnloaded(sender, e);
        }

        protected virtual void OnLoaded(object sender, RoutedEventArgs e)
        {
        }

        protected virtual void OnUnloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Whether the page may be left now; a page that needs the user's confirmation asks for it here.
        /// </summary>
        public virtual Task<bool> CanNavigateFrom() => Task.FromResult(true);
    }
}
