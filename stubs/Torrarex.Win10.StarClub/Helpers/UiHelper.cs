// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Helpers): finding a named element in a tree.
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.StarClub.Helpers
{
    public static class UiHelper
    {
        /// <summary>
        /// The first descendant of parent (depth first) of type T with the name; null when parent is null or none is.
        /// </summary>
        public static T FindChild<T>(DependencyObject parent, string childName) where T : DependencyObject
        {
            if (parent == null)
                return null;
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found && (child as FrameworkElement)?.Name == childName)
                    return found;
                var inner = FindChild<T>(child, childName);
                if (inner != null)
                    return inner;
            }
            return null;
        }
    }
}
