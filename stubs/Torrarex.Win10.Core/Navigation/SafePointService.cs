// Replacement of the maker's core library (Torrarex.Win10.Core.Navigation): whether the app is at a safe point, where data may change under it.
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.Navigation
{
    /// <summary>
    /// The app starts at a safe point; a game in progress leaves it (ExitSafePoint) until the game page is left
    /// (EnterSafePoint). Work that must not run during a game waits for the safe point.
    /// </summary>
    public class SafePointService
    {
        private readonly object _lock = new object();
        private TaskCompletionSource<bool> _safePoint = NewCompleted();

        public bool IsInSafePoint
        {
            get
            {
                lock (_lock)
                    return _safePoint.Task.IsCompleted;
            }
        }

        public void EnterSafePoint()
        {
            lock (_lock)
                _safePoint.TrySetResult(true);
        }

        public void ExitSafePoint()
        {
            lock (_lock)
            {
                if (_safePoint.Task.IsCompleted)
                    _safePoint = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }
        }

        /// <summary>
        /// Completes at once at a safe point, else when the app next enters one.
        /// </summary>
        public Task WaitForSafePointAsync()
        {
            lock (_lock)
                return _safePoint.Task;
        }

        private static TaskCompletionSource<bool> NewCompleted()
        {
            var completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            completion.SetResult(true);
            return completion;
        }
    }
}
