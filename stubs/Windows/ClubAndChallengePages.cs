// Replacement of the platform types the statistics, daily challenge and Star Club pages name (flow direction, tab navigation, CollectionViewSource, ViewChanging).
namespace Windows.UI.Xaml
{
    public enum FlowDirection
    {
        LeftToRight,
        RightToLeft
    }
}

namespace Windows.UI.Xaml.Input
{
    public enum KeyboardNavigationMode
    {
        Local,
        Cycle,
        Once
    }
}

namespace Windows.UI.Xaml.Data
{
    /// <summary>
    /// A view over a collection that a list binds to.
    /// </summary>
    public class CollectionViewSource : DependencyObject
    {
        public object Source { get; set; }
    }
}

namespace Windows.UI.Xaml.Controls
{
    /// <summary>
    /// Raised by ScrollViewer.ViewChanging before its view moves.
    /// </summary>
    public sealed class ScrollViewerViewChangingEventArgs
    {
    }
}
