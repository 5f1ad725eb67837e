// UWP platform stand-in: Windows.ApplicationModel (launch, suspend and design-mode information).
namespace Windows.ApplicationModel
{
    public static class DesignMode
    {
        /// <summary>
        /// Always false here; the platform reports true while the XAML designer runs code.
        /// </summary>
        public static bool DesignModeEnabled => false;
    }

    public sealed class SuspendingDeferral
    {
        public void Complete()
        {
        }
    }

    public sealed class SuspendingOperation
    {
        public SuspendingDeferral GetDeferral() => new SuspendingDeferral();
    }

    public sealed class SuspendingEventArgs
    {
        public SuspendingOperation SuspendingOperation { get; } = new SuspendingOperation();
    }
}

namespace Windows.ApplicationModel.Activation
{
    public sealed class SplashScreen
    {
    }

    public sealed class LaunchActivatedEventArgs
    {
        public SplashScreen SplashScreen { get; } = new SplashScreen();
    }
}
