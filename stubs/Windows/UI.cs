// UWP platform stand-in: Windows.UI, Windows.UI.Core (the dispatcher, the core window and its keys),
// Windows.UI.ViewManagement and Windows.System.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;
using Windows.UI.Xaml;

namespace Windows.UI
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public static class Colors
    {
        public static Color Transparent => Color.FromArgb(0, 255, 255, 255);
        public static Color Black => Color.FromArgb(255, 0, 0, 0);
        public static Color Red => Color.FromArgb(255, 255, 0, 0);
    }
}

namespace Windows.UI.Core
{
    public delegate void DispatchedHandler();

    public enum CoreDispatcherPriority
    {
        Idle = -2,
        Low = -1,
        Normal = 0,
        High = 1
    }

    public enum CoreProcessEventsOption
    {
        ProcessOneAndAllPending,
        ProcessOneIfPresent,
        ProcessUntilQuit,
        ProcessAllIfPresent
    }

    /// <summary>
    /// The UI thread's work queue; work and timers run on the thread that created it.
    /// </summary>
    public sealed class CoreDispatcher
    {
        private readonly Queue<Action> _queue = new Queue<Action>();
        private readonly List<DispatcherTimer> _timers = new List<DispatcherTimer>();
        private readonly Thread _thread = Thread.CurrentThread;

        public bool HasThreadAccess => Thread.CurrentThread == _thread;

        /// <summary>
        /// The priority is ignored in this stub: every callback joins one first-in, first-out
        /// queue, unlike UWP, which runs higher-priority work ahead of lower-priority work.
        /// </summary>
        public IAsyncAction RunAsync(CoreDispatcherPriority priority, DispatchedHandler agileCallback)
        {
            var completion = new TaskCompletionSource<bool>();
            Enqueue(() =>
            {
                try
                {
                    agileCallback();
                    completion.SetResult(true);
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                    throw;
                }
            });
            return new AsyncOperation<bool>(completion.Task);
        }

        /// <summary>
        /// Runs the queued work and the due timers until none is left (ProcessAllIfPresent, and by default);
        /// the other options also wait for work first.
        /// </summary>
        public void ProcessEvents(CoreProcessEventsOption options)
        {
            // ProcessOneIfPresent runs all queued work in this stub, not just one item, and
            // ProcessUntilQuit returns as soon as the queue and due timers run out instead of
            // running until the window closes, unlike UWP.
            if (options != CoreProcessEventsOption.ProcessAllIfPresent && options != CoreProcessEventsOption.ProcessOneIfPresent)
                WaitForWork(Timeout.InfiniteTimeSpan);
            while (RunOne())
            {
            }
        }

        internal void Enqueue(Action action)
        {
            lock (_queue)
            {
                _queue.Enqueue(action);
                Monitor.PulseAll(_queue);
            }
        }

        internal void AddTimer(DispatcherTimer timer)
        {
            lock (_queue)
            {
                if (!_timers.Contains(timer))
                    _timers.Add(timer);
                Monitor.PulseAll(_queue);
            }
        }

        internal void RemoveTimer(DispatcherTimer timer)
        {
            lock (_queue)
                _timers.Remove(timer);
        }

        /// <summary>
        /// Waits until work is queued, a timer is due or the timeout passes; false when the timeout passed.
        /// </summary>
        internal bool WaitForWork(TimeSpan timeout)
        {
            var until = timeout == Timeout.InfiniteTimeSpan ? DateTime.MaxValue : DateTime.UtcNow + timeout;
            lock (_queue)
            {
                while (_queue.Count == 0)
                {
                    var next = until;
                    foreach (var timer in _timers)
                        next = timer.DueTime < next ? timer.DueTime : next;
                    var wait = next - DateTime.UtcNow;
                    if (wait <= TimeSpan.Zero)
                        return next < until;
                    Monitor.Wait(_queue, wait > TimeSpan.FromHours(1) ? TimeSpan.FromHours(1) : wait);
                }
                return true;
            }
        }

        /// <summary>
        /// Runs one queued item, or else the first due timer; false when there was nothing to run.
        /// </summary>
        internal bool RunOne()
        {
            Action action = null;
            DispatcherTimer due = null;
            lock (_queue)
            {
                if (_queue.Count > 0)
                    action = _queue.Dequeue();
                else
                    due = _timers.Find(t => t.DueTime <= DateTime.UtcNow);
            }
            if (action != null)
                action();
            else if (due != null)
                due.Fire();
            return action != null || due != null;
        }
    }

    internal sealed class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly CoreDispatcher _dispatcher;

        public DispatcherSynchronizationContext(CoreDispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        public override void Post(SendOrPostCallback d, object state) => _dispatcher.Enqueue(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (_dispatcher.HasThreadAccess)
                d(state);
            else
                _dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => d(state)).AsTask().Wait();
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    public sealed class KeyEventArgs
    {
        public VirtualKey VirtualKey { get; internal set; }
        public bool Handled { get; set; }
    }

    public sealed class WindowSizeChangedEventArgs
    {
        public Size Size { get; internal set; }
        public bool Handled { get; set; }
    }

    public sealed class CoreWindow
    {
        public Rect Bounds => Window.Current.Bounds;
        public CoreDispatcher Dispatcher => Window.Current.Dispatcher;

        public event TypedEventHandler<CoreWindow, KeyEventArgs> KeyDown;
        public event TypedEventHandler<CoreWindow, KeyEventArgs> KeyUp;
        public event TypedEventHandler<CoreWindow, WindowSizeChangedEventArgs> SizeChanged;

        public static CoreWindow GetForCurrentThread() => Window.Current?.CoreWindow;

        internal bool RaiseKey(VirtualKey key)
        {
            var args = new KeyEventArgs { VirtualKey = key };
            KeyDown?.Invoke(this, args);
            KeyUp?.Invoke(this, new KeyEventArgs { VirtualKey = key });
            return args.Handled;
        }

        internal void RaiseSizeChanged(Size size) => SizeChanged?.Invoke(this, new WindowSizeChangedEventArgs { Size = size });
    }

    public sealed class BackRequestedEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public sealed class SystemNavigationManager
    {
        public event EventHandler<BackRequestedEventArgs> BackRequested;

        /// <summary>
        /// The window's own: a relaunch (a new window) does not get the back requests of the earlier app.
        /// </summary>
        public static SystemNavigationManager GetForCurrentView() => Window.Current.SystemNavigation;

        internal bool RaiseBackRequested()
        {
            var args = new BackRequestedEventArgs();
            BackRequested?.Invoke(this, args);
            return args.Handled;
        }
    }
}

namespace Windows.UI.ViewManagement
{
    public sealed class ApplicationView
    {
        /// <summary>
        /// In this stub, one instance is shared by every window and every relaunch, whereas UWP
        /// gives each view its own ApplicationView.
        /// </summary>
        private static readonly ApplicationView Instance = new ApplicationView();

        public Size PreferredMinSize { get; private set; }
        public bool IsFullScreenMode { get; private set; }
        public ApplicationViewBoundsMode DesiredBoundsMode { get; private set; }
        public ApplicationViewTitleBar TitleBar { get; } = new ApplicationViewTitleBar();

        public event TypedEventHandler<ApplicationView, object> VisibleBoundsChanged;

        public static ApplicationView GetForCurrentView() => Instance;

        public void SetPreferredMinSize(Size minSize) => PreferredMinSize = minSize;

        public bool TryEnterFullScreenMode() => SetFullScreen(true);

        public void ExitFullScreenMode() => SetFullScreen(false);

        public bool SetDesiredBoundsMode(ApplicationViewBoundsMode boundsMode)
        {
            DesiredBoundsMode = boundsMode;
            return true;
        }

        /// <summary>
        /// Always succeeds in this stub and raises VisibleBoundsChanged at once, even when the mode
        /// does not change; UWP can refuse full screen and then returns false.
        /// </summary>
        private bool SetFullScreen(bool fullScreen)
        {
            IsFullScreenMode = fullScreen;
            VisibleBoundsChanged?.Invoke(this, null);
            return true;
        }
    }
}

namespace Windows.System
{
    public enum VirtualKey
    {
        None = 0,
        Back = 8,
        Tab = 9,
        Enter = 13,
        Shift = 16,
        Control = 17,
        Menu = 18,
        Escape = 27,
        Space = 32,
        PageUp = 33,
        PageDown = 34,
        End = 35,
        Home = 36,
        Left = 37,
        Up = 38,
        Right = 39,
        Down = 40,
        Delete = 46,
        Number0 = 48, Number1, Number2, Number3, Number4, Number5, Number6, Number7, Number8, Number9,
        A = 65, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        F1 = 112, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        GoBack = 166,
        GamepadA = 195,
        GamepadB = 196
    }

    public static class Launcher
    {
        /// <summary>
        /// The launched URI is printed; there is no browser or store to open it in.
        /// </summary>
        public static IAsyncOperation<bool> LaunchUriAsync(Uri uri)
        {
            Console.WriteLine("launch " + uri);
            return Task.FromResult(true).AsAsyncOperation();
        }
    }
}
