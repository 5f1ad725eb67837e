// Replacement of the maker's core library (Torrarex.Win10.Core.Threading): runs async work with all its continuations on the calling thread.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.Threading
{
    public static class AsyncPump
    {
        /// <summary>
        /// Runs the function on this thread and pumps its continuations here until the task it returns ends; the
        /// task's exception is thrown here.
        /// </summary>
        public static void Run(Func<Task> function)
        {
            var previous = SynchronizationContext.Current;
            var context = new SingleThreadContext();
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                var task = function();
                task.ContinueWith(_ => context.Complete(), TaskScheduler.Default);
                context.RunOnCurrentThread();
                task.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        private sealed class SingleThreadContext : SynchronizationContext
        {
            private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> _queue =
                new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state) =>
                _queue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));

            public override void Send(SendOrPostCallback d, object state) =>
                throw new NotSupportedException("Send is not supported on the pump's thread.");

            public void RunOnCurrentThread()
            {
                foreach (var work in _queue.GetConsumingEnumerable())
                    work.Key(work.Value);
            }

            public void Complete() => _queue.CompleteAdding();
        }
    }
}
