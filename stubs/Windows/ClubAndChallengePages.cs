// Replacement of the platform types the statistics, daily challenge and Star Club pages name (pointer feedback, bounds mode, flow direction, tab navigation, CollectionViewSource, ViewChanging).
namespace Windows.UI.Input
{
    /// <summary>
    /// Whether touch and pen contacts show feedback in the current view.
    /// </summary>
    public sealed class PointerVisualizationSettings
    {
        private static readonly PointerVisualizationSettings Current = new PointerVisualizationSettings();

        public bool IsContactFeedbackEnabled { get; set; } = true;

        public bool IsBarrelButtonFeedbackEnabled { get; set; } = true;

        public static PointerVisualizationSettings GetForCurrentView() => Current;
    }
}

namespace Windows.UI.ViewManagement
{
    public enum ApplicationViewBoundsMode
    {
        UseVisible,
        UseCoreWindow
    }
}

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
