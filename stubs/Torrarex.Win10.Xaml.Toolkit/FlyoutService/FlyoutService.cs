// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.FlyoutService): shows an element's attached flyout.
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls.Primitives;

namespace Torrarex.Win10.Xaml.Toolkit.FlyoutService
{
    public static class FlyoutService
    {
        /// <summary>
        /// Opens the flyout attached to the element (FlyoutBase.AttachedFlyout) at the element.
        /// </summary>
        public static void ShowFlyout(FrameworkElement element) => FlyoutBase.ShowAttachedFlyout(element);
    }
}
