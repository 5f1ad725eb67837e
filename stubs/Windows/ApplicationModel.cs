// UWP platform stand-in: Windows.ApplicationModel (launch, suspend and design-mode information).
using System;
using Windows.Foundation;

namespace Windows.ApplicationModel
{
    public static class DesignMode
    {
        public static bool DesignModeEnabled => false;
    }

    public sealed class SuspendingDeferral
    {
        public bool IsComplete { get; private set; }

        public void Complete() => IsComplete = true;
    }

    public sealed class SuspendingOperation
    {
        public DateTimeOffset Deadline { get; } = DateTimeOffset.Now.AddSeconds(5);

        public SuspendingDeferral GetDeferral() => new SuspendingDeferral();
    }

    public sealed class SuspendingEventArgs
    {
        public SuspendingOperation SuspendingOperation { get; } = new SuspendingOperation();
    }
}

namespace Windows.ApplicationModel.Activation
{
    public enum ApplicationExecutionState
    {
        NotRunning,
        Running,
        Suspended,
        Terminated,
        ClosedByUser
    }

    public enum ActivationKind
    {
        Launch
    }

    public sealed class SplashScreen
    {
        public Rect ImageLocation { get; } = new Rect(0, 0, 620, 300);

        public event TypedEventHandler<SplashScreen, object> Dismissed;
    }

    public sealed class LaunchActivatedEventArgs
    {
        public string Arguments { get; set; } = "";
        public ActivationKind Kind => ActivationKind.Launch;
        public ApplicationExecutionState PreviousExecutionState { get; set; }
        public SplashScreen SplashScreen { get; } = new SplashScreen();
    }
}
