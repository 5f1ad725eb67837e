// Replacement of the maker's core library (Torrarex.Win10.Core.Threading): runs work on the UI thread.
using System;
using System.Threading.Tasks;
using Windows.UI.Core;
using Windows.UI.Xaml;

namespace Torrarex.Win10.Core.Threading
{
    public static class UITask
    {
        private static CoreDispatcher _dispatcher;

        /// <summary>
        /// Takes the dispatcher of the thread it is called on as the UI thread's.
        /// </summary>
        public static void Initialize() => _dispatcher = Window.Current.Dispatcher;

        /// <summary>
        /// Runs the action on the UI thread: at once when called there, else queued on the UI thread.
        /// </summary>
        public static Task Run(Action action) => Run(() =>
        {
            action();
            return Task.CompletedTask;
        });

        public static Task Run(Func<Task> action)
        {
            if (_dispatcher == null || _dispatcher.HasThreadAccess)
                return action();
            var completion = new TaskCompletionSource<bool>();
            _dispatcher.RunAsync(CoreDispatcherPriority.Normal, async () =>
            {
                try
                {
                    await action();
                    completion.SetResult(true);
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            });
            return completion.Task;
        }
    }
}
