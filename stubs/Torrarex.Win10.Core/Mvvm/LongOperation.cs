// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm): a view model's initialization that can be awaited.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.Mvvm
{
    public interface ILongOperation
    {
        LongOperationAwaiter Initialization { get; }
    }

    /// <summary>
    /// Completes once Completed is called; awaiting it before then waits for that call.
    /// </summary>
    public class LongOperationAwaiter
    {
        private readonly TaskCompletionSource<bool> _completion =
            new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        public void Completed() => _completion.TrySetResult(true);

        public TaskAwaiter GetAwaiter() => ((Task)_completion.Task).GetAwaiter();
    }
}
