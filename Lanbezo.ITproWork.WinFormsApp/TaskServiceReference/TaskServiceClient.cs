using System;
using System.ComponentModel;
using System.ServiceModel;
using Lanbezo.ITproWork.Core.Data;

namespace Lanbezo.ITproWork.WinFormsApp.TaskServiceReference
{
    /// <summary>
    /// Client of the task service on the config's endpoint, with the calls that MainForm makes:
    /// Logout, and the three waits in the event-based async form.
    /// </summary>
    public class TaskServiceClient : ClientBase<ITaskService>
    {
        public event EventHandler<WaitRequestsCompletedEventArgs> WaitRequestsCompleted;
        public event EventHandler<WaitTasksCompletedEventArgs> WaitTasksCompleted;
        public event EventHandler<WaitResponsesCompletedEventArgs> WaitResponsesCompleted;

        private ITaskService _waitRequestsChannel;
        private ITaskService _waitTasksChannel;
        private ITaskService _waitResponsesChannel;

        public int Logout(string session)
        {
            int result = 0;
            Service<ITaskService>.WithoutSynchronizationContext(() => result = Channel.Logout(session));
            return result;
        }

        public void WaitRequestsAsync(string sessionId, int lastRequestId)
        {
            WaitAsync(ref _waitRequestsChannel, (channel, callback, state) => channel.BeginWaitRequests(sessionId, lastRequestId, callback, state),
                (channel, result) => channel.EndWaitRequests(result),
                e => Raise(WaitRequestsCompleted, new WaitRequestsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)));
        }

        public void WaitTasksAsync(string sessionId, int lastTaskId)
        {
            WaitAsync(ref _waitTasksChannel, (channel, callback, state) => channel.BeginWaitTasks(sessionId, lastTaskId, callback, state),
                (channel, result) => channel.EndWaitTasks(result),
                e => Raise(WaitTasksCompleted, new WaitTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)));
        }

        public void WaitResponsesAsync(string sessionId, int requestId, int lastResponseId)
        {
            WaitAsync(ref _waitResponsesChannel, (channel, callback, state) => channel.BeginWaitResponses(sessionId, requestId, lastResponseId, callback, state),
                (channel, result) => channel.EndWaitResponses(result),
                e => Raise(WaitResponsesCompleted, new WaitResponsesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState)));
        }

        /// <summary>
        /// Runs one wait in the event-based async form; the Completed event is raised on the
        /// caller's synchronization context (the UI thread), as a generated client does, which
        /// Mono's InvokeAsync leaves out. Each kind of wait has a channel of its own: under Mono,
        /// calls that overlap on one channel may never complete.
        /// </summary>
        private void WaitAsync<T>(ref ITaskService waitChannel, Func<ITaskService, AsyncCallback, object, IAsyncResult> begin,
            Func<ITaskService, IAsyncResult, T> end, Action<InvokeAsyncCompletedEventArgs> completed)
        {
            ITaskService channel = waitChannel ?? (waitChannel = ChannelFactory.CreateChannel());
            AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
            InvokeAsync((values, callback, state) => begin(channel, callback, state),
                new object[0],
                result => new object[] { end(channel, result) },
                state => operation.PostOperationCompleted(e => completed((InvokeAsyncCompletedEventArgs) e), state),
                null);
        }

        private void Raise<T>(EventHandler<T> handler, T eventArgs) where T : EventArgs
        {
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }

    /// <summary>
    /// Result of a completed wait; reading Result rethrows the wait's error.
    /// </summary>
    public class WaitCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private readonly object[] _results;

        public WaitCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            _results = results;
        }

        public T Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (T) _results[0];
            }
        }
    }

    public class WaitRequestsCompletedEventArgs : WaitCompletedEventArgs<RequestData[]>
    {
        public WaitRequestsCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(results, error, cancelled, userState)
        {
        }
    }

    public class WaitTasksCompletedEventArgs : WaitCompletedEventArgs<TaskData[]>
    {
        public WaitTasksCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(results, error, cancelled, userState)
        {
        }
    }

    public class WaitResponsesCompletedEventArgs : WaitCompletedEventArgs<ResponseData[]>
    {
        public WaitResponsesCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(results, error, cancelled, userState)
        {
        }
    }
}
