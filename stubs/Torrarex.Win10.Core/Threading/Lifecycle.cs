// Replacement of the maker's core library (Torrarex.Win10.Core.Threading): the app's suspended state, for threads that must wait while it lasts.
using System.Threading;
using Windows.UI.Xaml;

namespace Torrarex.Win10.Core.Threading
{
    /// <summary>
    /// Follows the application's Suspending and Resuming events from the first use on.
    /// </summary>
    public static class Lifecycle
    {
        private static readonly ManualResetEventSlim Running = new ManualResetEventSlim(true);

        static Lifecycle()
        {
            var application = Application.Current;
            if (application == null)
                return;
            application.Suspending += (sender, e) => Running.Reset();
            application.Resuming += (sender, e) => Running.Set();
        }

        /// <summary>
        /// Blocks the calling thread while the app is suspended; returns at once otherwise.
        /// </summary>
        public static void BlockIfSuspended() => Running.Wait();
    }
}
