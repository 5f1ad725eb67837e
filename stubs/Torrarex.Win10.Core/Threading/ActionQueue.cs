// Replacement of the maker's core library (Torrarex.Win10.Core.Threading): work queued for the game loop's thread.
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.Core.Threading
{
    /// <summary>
    /// Actions enqueued from any thread run, in order, when the game loop calls DoActions. While disabled, the
    /// queue takes no actions and drops those waiting.
    /// </summary>
    public class ActionQueue
    {
        private readonly Queue<Action> _actions = new Queue<Action>();
        private bool _enabled;

        public static ActionQueue Instance { get; } = new ActionQueue();

        public void Enable()
        {
            lock (_actions)
                _enabled = true;
        }

        public void Disable()
        {
            lock (_actions)
            {
                _enabled = false;
                _actions.Clear();
            }
        }

        /// <summary>
        /// Queues the action for the next DoActions; false (not queued) while the queue is disabled.
        /// </summary>
        public bool Enqueue(Action action)
        {
            lock (_actions)
            {
                if (_enabled)
                    _actions.Enqueue(action);
                return _enabled;
            }
        }

        /// <summary>
        /// Runs the actions queued so far.
        /// </summary>
        public void DoActions()
        {
            while (true)
            {
                Action action;
                lock (_actions)
                {
                    if (_actions.Count == 0)
                        return;
                    action = _actions.Dequeue();
                }
                action();
            }
        }
    }
}
