// Replacement of the platform types the game menu and its panels name (routed pointer handlers, transforms to the window, focus, the package's version).
using System.Collections.Generic;
using System.Reflection;
using Windows.UI.Xaml.Controls;
using Windows.Foundation;

namespace Windows.UI.Xaml
{
    /// <summary>
    /// Names an event for UIElement.AddHandler and RemoveHandler.
    /// </summary>
    public sealed class RoutedEvent
    {
    }
}

namespace Windows.UI.Xaml.Media
{
    /// <summary>
    /// Maps an element's coordinates to another's; the window has no pixels, so positions and sizes stay as they are.
    /// </summary>
    public class GeneralTransform : DependencyObject
    {
        public Rect TransformBounds(Rect rect) => rect;

        public Point TransformPoint(Point point) => point;
    }
}

namespace Windows.UI.Input
{
    /// <summary>
    /// Where a pointer is, relative to an element.
    /// </summary>
    public sealed class PointerPoint
    {
        internal PointerPoint(Point position)
        {
            Position = position;
        }

        public Point Position { get; }
    }
}

namespace Windows.UI.Xaml.Input
{
    /// <summary>
    /// The element that has the keyboard focus: the control focused last.
    /// </summary>
    public static class FocusManager
    {
        internal static object Focused { get; set; }

        public static object GetFocusedElement() => Focused;

        /// <summary>
        /// Moves the focus to the next (Next, Down, Right) or previous focusable control of the window, in tree order.
        /// </summary>
        public static bool TryMoveFocus(FocusNavigationDirection direction)
        {
            var controls = new List<Control>();
            Collect(Window.Current.Content, controls);
            if (controls.Count == 0 || direction == FocusNavigationDirection.None)
                return false;
            var index = controls.IndexOf(Focused as Control);
            var back = direction == FocusNavigationDirection.Previous || direction == FocusNavigationDirection.Up ||
                       direction == FocusNavigationDirection.Left;
            index = back ? (index <= 0 ? controls.Count - 1 : index - 1) : (index + 1) % controls.Count;
            return controls[index].Focus(FocusState.Keyboard);
        }

        private static void Collect(UIElement element, List<Control> controls)
        {
            if (element == null || element.Visibility == Visibility.Collapsed)
                return;
            if (element is Control control && control.IsTabStop && control.IsEnabled)
                controls.Add(control);
            foreach (var child in element.VisualChildren)
                Collect(child, controls);
        }
    }
}

namespace Windows.ApplicationModel
{
    public struct PackageVersion
    {
        public ushort Major;
        public ushort Minor;
        public ushort Build;
        public ushort Revision;
    }

    public sealed class PackageId
    {
        /// <summary>
        /// The app's version: the version of the assembly it is built into.
        /// </summary>
        public PackageVersion Version
        {
            get
            {
                var version = typeof(PackageId).Assembly.GetName().Version;
                return new PackageVersion
                {
                    Major = (ushort)version.Major,
                    Minor = (ushort)version.Minor,
                    Build = (ushort)global::System.Math.Max(0, version.Build),
                    Revision = (ushort)global::System.Math.Max(0, version.Revision)
                };
            }
        }
    }

    public sealed class Package
    {
        public static Package Current { get; } = new Package();

        public PackageId Id { get; } = new PackageId();
    }
}
