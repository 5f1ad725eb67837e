// Replacement of the platform types the statistics, daily challenge and Star Club pages name (Windows.UI.Input, CollectionViewSource, ScrollViewerViewChangingEventArgs).
namespace Windows.UI.Input
{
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
