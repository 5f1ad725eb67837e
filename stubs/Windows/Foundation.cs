// UWP platform stand-in: Windows.Foundation (sizes, events, async operations) and the awaiting helpers in System.
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public struct Size
    {
        public Size(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }

        public override string ToString() => Width + "x" + Height;
    }

    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct Rect
    {
        public Rect(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public enum AsyncStatus
    {
        Started,
        Completed,
        Canceled,
        Error
    }

    public interface IAsyncInfo
    {
        /// <summary>
        /// Only Status here; the platform's IAsyncInfo also has Id, ErrorCode, Cancel and Close.
        /// </summary>
        AsyncStatus Status { get; }
    }

    public interface IAsyncAction : IAsyncInfo
    {
        /// <summary>
        /// A member of the interface here; on the platform IAsyncAction has no AsTask member, and
        /// AsTask is only an extension method.
        /// </summary>
        Task AsTask();
    }

    public interface IAsyncOperation<TResult> : IAsyncInfo
    {
        Task<TResult> AsTask();
    }

    /// <summary>
    /// An async action or operation over a task.
    /// </summary>
    internal class AsyncOperation<TResult> : IAsyncAction, IAsyncOperation<TResult>
    {
        private readonly Task<TResult> _task;

        public AsyncOperation(Task<TResult> task)
        {
            _task = task;
        }

        public AsyncStatus Status => _task.IsCanceled ? AsyncStatus.Canceled : _task.IsFaulted ? AsyncStatus.Error
            : _task.IsCompleted ? AsyncStatus.Completed : AsyncStatus.Started;

        public Task<TResult> AsTask() => _task;

        Task IAsyncAction.AsTask() => _task;
    }
}

namespace Windows.Foundation.Collections
{
    public enum CollectionChange
    {
        Reset,
        ItemInserted,
        ItemRemoved,
        ItemChanged
    }
}

namespace System
{
    public static class WindowsRuntimeSystemExtensions
    {
        public static Task AsTask(this IAsyncAction source) => source.AsTask();

        public static TaskAwaiter GetAwaiter(this IAsyncAction source) => source.AsTask().GetAwaiter();

        public static TaskAwaiter<TResult> GetAwaiter<TResult>(this IAsyncOperation<TResult> source) => source.AsTask().GetAwaiter();

        public static IAsyncOperation<TResult> AsAsyncOperation<TResult>(this Task<TResult> source) => new AsyncOperation<TResult>(source);
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    public struct EventRegistrationToken
    {
        internal long Value;
    }
}
