// UWP platform stand-in: the display, pointer feedback, title bar and bounds-mode types the game pages and their controls name.
using Windows.Foundation;

namespace Windows.Graphics.Display
{
    /// <summary>
    /// The display's properties; the console window has the platform's standard 96 dots per inch.
    /// </summary>
    public static class DisplayProperties
    {
        public static float LogicalDpi => 96f;
    }
}

namespace Windows.UI.Input
{
    /// <summary>
    /// Whether the platform draws its touch and pen feedback over the view.
    /// </summary>
    public sealed class PointerVisualizationSettings
    {
        private static readonly PointerVisualizationSettings Instance = new PointerVisualizationSettings();

        public bool IsContactFeedbackEnabled { get; set; } = true;
        public bool IsBarrelButtonFeedbackEnabled { get; set; } = true;

        public static PointerVisualizationSettings GetForCurrentView() => Instance;
    }
}

namespace Windows.UI.ViewManagement
{
    public enum ApplicationViewBoundsMode
    {
        UseVisible,
        UseCoreWindow
    }

    /// <summary>
    /// The view's title bar; the console window has none shown.
    /// </summary>
    public sealed class ApplicationViewTitleBar
    {
        public event TypedEventHandler<ApplicationViewTitleBar, object> IsVisibleChanged;
    }
}

namespace Windows.UI.Xaml.Documents
{
}

namespace Windows.UI.Xaml.Input
{
    public enum FocusNavigationDirection
    {
        Next,
        Previous,
        Up,
        Down,
        Left,
        Right,
        None
    }
}
