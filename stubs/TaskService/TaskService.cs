// Stand-in for the task server, which can't be had here. Everything lives in memory under one
// lock: users, sessions, tasks, requests, responses, task workers and solutions, each kind with
// its own ids counting up from 1. Callers get copies of the stored items, never the stored items
// themselves, and never a password. The three waits answer on a background thread as soon as
// their query finds something, or with an empty list after WaitTimeout; under Mono a pending wait
// first lets the host take other calls meanwhile (see LetHostTakeNextCall).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class TaskService : ITaskService
    {
        private static readonly TimeSpan WaitTimeout = TimeSpan.FromSeconds(20);

        private readonly object _lock = new object();
        private readonly Dictionary<string, UserData> _users = new Dictionary<string, UserData>();
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private readonly List<TaskData> _tasks = new List<TaskData>();
        private readonly List<RequestData> _requests = new List<RequestData>();
        private readonly List<ResponseData> _responses = new List<ResponseData>();
        private readonly List<TaskWorkerData> _workers = new List<TaskWorkerData>();
        private readonly List<SolutionData> _solutions = new List<SolutionData>();
        private readonly Dictionary<int, string> _requestStates = new Dictionary<int, string>();
        private int _lastTaskId;
        private int _lastRequestId;
        private int _lastResponseId;
        private int _lastWorkerId;
        private int _lastSolutionId;
        private bool _closing;

        #region Users and sessions

        public string Login(LoginData loginData)
        {
            if (loginData == null || string.IsNullOrEmpty(loginData.UserId))
            {
                return "";
            }
            string password = loginData.Password ?? "";
            lock (_lock)
            {
                UserData user;
                if (!_users.TryGetValue(loginData.UserId, out user))
                {
                    // A user seen for the first time is registered, with the id as the name shown.
                    user = new UserData
                    {
                        UserId = loginData.UserId,
                        Password = password,
                        FirstName = loginData.UserId,
                        Created = DateTime.Now
                    };
                    _users.Add(user.UserId, user);
                }
                else if (user.Password != password)
                {
                    return "";
                }
                string sessionId = Guid.NewGuid().ToString();
                _sessions.Add(sessionId, user.UserId);
                return sessionId;
            }
        }

        public int Logout(string session)
        {
            lock (_lock)
            {
                return session != null && _sessions.Remove(session) ? 1 : 0;
            }
        }

        /// <summary>
        /// Registers the user with its password and returns its id, or an empty string when the
        /// data has no user id or the id is taken.
        /// </summary>
        public string RegisterUser(RegistrationData registrationData)
        {
            if (registrationData == null || registrationData.User == null || string.IsNullOrEmpty(registrationData.User.UserId))
            {
                return "";
            }
            lock (_lock)
            {
                if (_users.ContainsKey(registrationData.User.UserId))
                {
                    return "";
                }
                var user = CopyUser(registrationData.User);
                user.Password = registrationData.User.Password ?? "";
                if (string.IsNullOrEmpty(user.FirstName))
                {
                    user.FirstName = user.UserId;
                }
                user.Created = DateTime.Now;
                _users.Add(user.UserId, user);
                return user.UserId;
            }
        }

        #endregion

        #region Tasks

        public int AddTask(string sessionId, TaskData taskData)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                if (taskData == null)
                {
                    return 0;
                }
                var task = new TaskData
                {
                    Id = ++_lastTaskId,
                    User = userId,
                    Created = DateTime.Now
                };
                SetTaskFields(task, taskData);
                _tasks.Add(task);
                Monitor.PulseAll(_lock);
                return task.Id;
            }
        }

        public bool ModifyTask(string sessionId, TaskData taskData)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var task = taskData == null ? null : FindOwnTask(userId, taskData.Id);
                if (task == null)
                {
                    return false;
                }
                SetTaskFields(task, taskData);
                task.Modified = DateTime.Now;
                return true;
            }
        }

        public int DeleteTask(string sessionId, int taskId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var task = FindOwnTask(userId, taskId);
                if (task == null)
                {
                    return 0;
                }
                task.Deleted = DateTime.Now;
                return 1;
            }
        }

        public void CompleteTask(string sessionId, int taskId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var task = FindOwnTask(userId, taskId);
                if (task != null && task.Completed == null)
                {
                    task.Completed = DateTime.Now;
                }
            }
        }

        public TaskData GetTask(string sessionId, int taskId)
        {
            lock (_lock)
            {
                GetUserId(sessionId);
                var task = _tasks.FirstOrDefault(t => t.Id == taskId);
                return task == null ? null : CopyTask(task, true, false, true);
            }
        }

        public List<TaskData> ListSentTasks(string sessionId, bool includeXml, int fromId, bool idOnly)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                return _tasks
                    .Where(t => t.Id > fromId && t.User == userId && t.Deleted == null)
                    .Select(t => CopyTask(t, includeXml, idOnly, true))
                    .ToList();
            }
        }

        public List<TaskData> ListAvailableTasks(string sessionId, bool includeXml, int fromId, bool idOnly)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                return QueryAvailableTasks(userId, fromId, includeXml, idOnly);
            }
        }

        public List<TaskData> ListActiveTasks(string sessionId, bool includeXml, int fromId, bool idOnly)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                return _tasks
                    .Where(t => t.Id > fromId && t.Deleted == null && t.Completed == null
                                && _workers.Any(w => w.TaskId == t.Id && w.Deleted == null && w.User.UserId == userId))
                    .Select(t => CopyTask(t, includeXml, idOnly, false))
                    .ToList();
            }
        }

        /// <summary>
        /// The task's owner takes the sender of a request to that task on as a worker of the task.
        /// </summary>
        public int ApplyUser(string sessionId, int requestId, int taskId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var task = FindOwnTask(userId, taskId);
                var request = _requests.FirstOrDefault(r => r.Id == requestId && r.Deleted == null);
                if (task == null || request == null || request.TaskId != taskId)
                {
                    return 0;
                }
                string workerId = request.User.UserId;
                if (!_workers.Any(w => w.TaskId == taskId && w.Deleted == null && w.User.UserId == workerId))
                {
                    _workers.Add(new TaskWorkerData
                    {
                        Id = ++_lastWorkerId,
                        TaskId = taskId,
                        ApplyRequestId = requestId,
                        User = new UserData { UserId = workerId },
                        Created = DateTime.Now
                    });
                }
                return 1;
            }
        }

        #endregion

        #region Requests

        public int AddRequest(string sessionId, RequestData requestData)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                if (requestData == null || !_tasks.Any(t => t.Id == requestData.TaskId && t.Deleted == null))
                {
                    return 0;
                }
                var request = new RequestData
                {
                    Id = ++_lastRequestId,
                    RequestType = requestData.RequestType,
                    RequestXml = requestData.RequestXml,
                    Text = requestData.Text,
                    User = new UserData { UserId = userId },
                    TaskId = requestData.TaskId,
                    Created = DateTime.Now
                };
                _requests.Add(request);
                Monitor.PulseAll(_lock);
                return request.Id;
            }
        }

        public int DeleteRequest(string sessionId, int requestId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var request = _requests.FirstOrDefault(r => r.Id == requestId && r.Deleted == null && r.User.UserId == userId);
                if (request == null)
                {
                    return 0;
                }
                request.Deleted = DateTime.Now;
                return 1;
            }
        }

        public RequestData GetRequest(string sessionId, int requestId)
        {
            lock (_lock)
            {
                GetUserId(sessionId);
                var request = _requests.FirstOrDefault(r => r.Id == requestId);
                return request == null ? null : CopyRequest(request, true);
            }
        }

        public List<RequestData> ListUserRequests(string sessionId, bool includeXml, int fromId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                return _requests
                    .Where(r => r.Id > fromId && r.Deleted == null && r.User.UserId == userId)
                    .Select(r => CopyRequest(r, includeXml))
                    .ToList();
            }
        }

        public List<RequestData> ListTaskRequests(string sessionId, int taskId, bool includeXml, int fromId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                if (FindOwnTask(userId, taskId) == null)
                {
                    return new List<RequestData>();
                }
                return _requests
                    .Where(r => r.Id > fromId && r.Deleted == null && r.TaskId == taskId)
                    .Select(r => CopyRequest(r, includeXml))
                    .ToList();
            }
        }

        /// <summary>
        /// Keeps the state and comment of a request; nothing reads them back.
        /// </summary>
        public void SetRequestState(string sessionId, string requestId, string requestState, string requestComment)
        {
            lock (_lock)
            {
                GetUserId(sessionId);
                int id;
                if (int.TryParse(requestId, out id) && _requests.Any(r => r.Id == id))
                {
                    _requestStates[id] = requestState + ": " + requestComment;
                }
            }
        }

        #endregion

        #region Responses

        public int AddResponse(string sessionId, ResponseData responseData)
        {
            lock (_lock)
            {
                GetUserId(sessionId);
                if (responseData == null || !_requests.Any(r => r.Id == responseData.RequestId && r.Deleted == null))
                {
                    return 0;
                }
                var response = CopyResponse(responseData, true);
                response.Id = ++_lastResponseId;
                response.Created = DateTime.Now;
                response.Deleted = null;
                _responses.Add(response);
                Monitor.PulseAll(_lock);
                return response.Id;
            }
        }

        public List<ResponseData> ListRequestResponses(string sessionId, int requestId, bool includeXml, int fromId)
        {
            lock (_lock)
            {
                GetUserId(sessionId);
                return _responses
                    .Where(r => r.Id > fromId && r.Deleted == null && r.RequestId == requestId)
                    .Select(r => CopyResponse(r, includeXml))
                    .ToList();
            }
        }

        /// <summary>
        /// The sender of the request or the owner of its task may delete a response to it.
        /// </summary>
        public int DeleteResponse(string sessionId, int requestId, int responseId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var response = _responses.FirstOrDefault(r => r.Id == responseId && r.RequestId == requestId && r.Deleted == null);
                var request = _requests.FirstOrDefault(r => r.Id == requestId);
                if (response == null || request == null
                    || (request.User.UserId != userId && FindOwnTask(userId, request.TaskId) == null))
                {
                    return 0;
                }
                response.Deleted = DateTime.Now;
                return 1;
            }
        }

        #endregion

        #region Waits

        public IAsyncResult BeginWaitRequests(string sessionId, int lastRequestId, AsyncCallback callback, object state)
        {
            string userId;
            lock (_lock)
            {
                userId = GetUserId(sessionId);
            }
            return BeginWait(() => _requests
                .Where(r => r.Id > lastRequestId && r.Deleted == null
                            && _tasks.Any(t => t.Id == r.TaskId && t.User == userId))
                .Select(r => CopyRequest(r, true))
                .ToList(), callback, state);
        }

        public List<RequestData> EndWaitRequests(IAsyncResult result)
        {
            return ((Task<List<RequestData>>) result).Result;
        }

        public IAsyncResult BeginWaitTasks(string sessionId, int lastTaskId, AsyncCallback callback, object state)
        {
            string userId;
            lock (_lock)
            {
                userId = GetUserId(sessionId);
            }
            return BeginWait(() => QueryAvailableTasks(userId, lastTaskId, true, false), callback, state);
        }

        public List<TaskData> EndWaitTasks(IAsyncResult result)
        {
            return ((Task<List<TaskData>>) result).Result;
        }

        public IAsyncResult BeginWaitResponses(string sessionId, int requestId, int lastResponseId, AsyncCallback callback, object state)
        {
            string userId;
            lock (_lock)
            {
                userId = GetUserId(sessionId);
            }
            return BeginWait(() => _responses
                .Where(r => r.Id > lastResponseId && r.Deleted == null && (requestId == 0 || r.RequestId == requestId)
                            && _requests.Any(q => q.Id == r.RequestId && q.User.UserId == userId))
                .Select(r => CopyResponse(r, true))
                .ToList(), callback, state);
        }

        public List<ResponseData> EndWaitResponses(IAsyncResult result)
        {
            return ((Task<List<ResponseData>>) result).Result;
        }

        /// <summary>
        /// Runs the query under the lock on a background thread, again after every add, until it
        /// finds something or WaitTimeout has passed; then completes the returned task with what
        /// it found and calls back.
        /// </summary>
        private IAsyncResult BeginWait<T>(Func<List<T>> query, AsyncCallback callback, object state)
        {
            LetHostTakeNextCall();
            var source = new TaskCompletionSource<List<T>>(state);
            var thread = new Thread(() =>
            {
                List<T> found;
                lock (_lock)
                {
                    DateTime end = DateTime.UtcNow + WaitTimeout;
                    found = query();
                    while (found.Count == 0 && !_closing)
                    {
                        TimeSpan left = end - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero)
                        {
                            break;
                        }
                        Monitor.Wait(_lock, left);
                        found = query();
                    }
                }
                source.SetResult(found);
                if (callback != null)
                {
                    try
                    {
                        callback(source.Task);
                    }
                    catch (Exception ex)
                    {
                        // The host may have been closed meanwhile; this thread must not bring
                        // the process down.
                        Console.Error.WriteLine("Wait callback failed: " + ex.Message);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return source.Task;
        }

        /// <summary>
        /// Answers every pending wait at once, and every later one too. The host calls it when it
        /// closes, so that no wait keeps a thread for its full time after that.
        /// </summary>
        public void EndWaits()
        {
            lock (_lock)
            {
                _closing = true;
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>
        /// Mono's HTTP transport takes the next call only once the current one has been answered,
        /// and it answers a wait only when the wait ends, so a pending wait would hold up every
        /// other call (even the adds that should end it). Opening the HTTP listener's private gate
        /// lets it take the next call now. Elsewhere there is no such gate and this does nothing.
        /// </summary>
        private static void LetHostTakeNextCall()
        {
            var context = OperationContext.Current;
            object listener = context == null || context.EndpointDispatcher == null
                ? null
                : context.EndpointDispatcher.ChannelDispatcher.Listener;
            // The HTTP listener sits under the listeners of the binding's other elements.
            for (int depth = 0; listener != null && depth < 10; depth++)
            {
                var fields = listener.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
                var gate = fields.Where(f => f.Name == "accept_channel_handle")
                    .Select(f => f.GetValue(listener) as EventWaitHandle)
                    .FirstOrDefault();
                if (gate != null)
                {
                    gate.Set();
                    return;
                }
                listener = fields.Where(f => typeof(IChannelListener).IsAssignableFrom(f.FieldType))
                    .Select(f => f.GetValue(listener))
                    .FirstOrDefault(l => l != null);
            }
        }

        #endregion

        #region Solutions

        public int AddSolution(string sessionId, SolutionData solutionData)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                if (solutionData == null)
                {
                    return 0;
                }
                var solution = new SolutionData
                {
                    Id = ++_lastSolutionId,
                    Text = solutionData.Text,
                    Description = solutionData.Description,
                    Tags = solutionData.Tags,
                    User = new UserData { UserId = userId },
                    Created = DateTime.Now
                };
                _solutions.Add(solution);
                return solution.Id;
            }
        }

        public int DeleteSolution(string sessionId, int solutionId)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var solution = FindOwnSolution(userId, solutionId);
                if (solution == null)
                {
                    return 0;
                }
                solution.Deleted = DateTime.Now;
                return 1;
            }
        }

        public bool ModifySolution(string sessionId, SolutionData solutionData)
        {
            lock (_lock)
            {
                string userId = GetUserId(sessionId);
                var solution = solutionData == null ? null : FindOwnSolution(userId, solutionData.Id);
                if (solution == null)
                {
                    return false;
                }
                solution.Text = solutionData.Text;
                solution.Description = solutionData.Description;
                solution.Tags = solutionData.Tags;
                return true;
            }
        }

        /// <summary>
        /// Lists the solutions whose text, description and tags contain the given ones (an empty
        /// one matches all) and that were created in the given period; there is no rating to
        /// filter on.
        /// </summary>
        public List<SolutionData> ListSolutions(string sessionId, string text, string desc, string tags, string rate, DateTime? fromDate, DateTime? toDate)
        {
            lock (_lock)
            {
                GetUserId(sessionId);
                return _solutions
                    .Where(s => s.Deleted == null && Contains(s.Text, text) && Contains(s.Description, desc) && Contains(s.Tags, tags)
                                && (fromDate == null || s.Created >= fromDate) && (toDate == null || s.Created <= toDate))
                    .Select(s => new SolutionData
                    {
                        Id = s.Id,
                        Text = s.Text,
                        Description = s.Description,
                        Tags = s.Tags,
                        User = PublicUser(s.User.UserId),
                        Created = s.Created
                    })
                    .ToList();
            }
        }

        #endregion

        #region Helpers (called with the lock held)

        private string GetUserId(string sessionId)
        {
            string userId;
            if (sessionId == null || !_sessions.TryGetValue(sessionId, out userId))
            {
                throw new FaultException("Unknown session.");
            }
            return userId;
        }

        private TaskData FindOwnTask(string userId, int taskId)
        {
            return _tasks.FirstOrDefault(t => t.Id == taskId && t.User == userId && t.Deleted == null);
        }

        private SolutionData FindOwnSolution(string userId, int solutionId)
        {
            return _solutions.FirstOrDefault(s => s.Id == solutionId && s.User.UserId == userId && s.Deleted == null);
        }

        private List<TaskData> QueryAvailableTasks(string userId, int fromId, bool includeXml, bool idOnly)
        {
            return _tasks
                .Where(t => t.Id > fromId && t.User != userId && t.Deleted == null && t.Completed == null)
                .Select(t => CopyTask(t, includeXml, idOnly, false))
                .ToList();
        }

        private static void SetTaskFields(TaskData task, TaskData from)
        {
            task.Title = from.Title;
            task.Description = from.Description;
            task.Tags = from.Tags;
            task.Price = from.Price;
            task.Deadline = from.Deadline;
            task.TaskType = from.TaskType;
            task.TaskXml = from.TaskXml;
        }

        /// <summary>
        /// Copies a stored task as the TaskData constructor reads one (only the id when idOnly,
        /// the XML only when includeXml), with its unresponded request ids and workers when asked.
        /// </summary>
        private TaskData CopyTask(TaskData task, bool includeXml, bool idOnly, bool withRequestsAndWorkers)
        {
            var copy = new TaskData { Id = task.Id };
            if (!idOnly)
            {
                SetTaskFields(copy, task);
                if (!includeXml)
                {
                    copy.TaskXml = null;
                }
                copy.User = task.User;
                copy.Created = task.Created;
                copy.Deleted = task.Deleted;
                copy.Completed = task.Completed;
                copy.Modified = task.Modified;
            }
            if (withRequestsAndWorkers)
            {
                copy.UnrespondedRequestIds = _requests
                    .Where(r => r.TaskId == task.Id && r.Deleted == null && !_responses.Any(p => p.RequestId == r.Id && p.Deleted == null))
                    .Select(r => r.Id)
                    .ToList();
                copy.Workers = _workers
                    .Where(w => w.TaskId == task.Id && w.Deleted == null)
                    .Select(w => new TaskWorkerData
                    {
                        Id = w.Id,
                        TaskId = w.TaskId,
                        ApplyRequestId = w.ApplyRequestId,
                        User = PublicUser(w.User.UserId),
                        Created = w.Created
                    })
                    .ToList();
            }
            return copy;
        }

        private RequestData CopyRequest(RequestData request, bool includeXml)
        {
            return new RequestData
            {
                Id = request.Id,
                RequestType = request.RequestType,
                RequestXml = includeXml ? request.RequestXml : null,
                Text = request.Text,
                User = PublicUser(request.User.UserId),
                TaskId = request.TaskId,
                Created = request.Created,
                Deleted = request.Deleted,
                ResponseId = request.ResponseId
            };
        }

        private static ResponseData CopyResponse(ResponseData response, bool includeXml)
        {
            return new ResponseData
            {
                Id = response.Id,
                RequestId = response.RequestId,
                Text = response.Text,
                Title = response.Title,
                UndoData = response.UndoData,
                ResponseType = response.ResponseType,
                ResponseXml = includeXml ? response.ResponseXml : null,
                Created = response.Created,
                Deleted = response.Deleted
            };
        }

        /// <summary>
        /// The stored user without its password; a user id that isn't stored gives only the id.
        /// </summary>
        private UserData PublicUser(string userId)
        {
            UserData user;
            return _users.TryGetValue(userId, out user) ? CopyUser(user) : new UserData { UserId = userId };
        }

        private static UserData CopyUser(UserData user)
        {
            return new UserData
            {
                Title = user.Title,
                Description = user.Description,
                Country = user.Country,
                City = user.City,
                ZipCode = user.ZipCode,
                Address = user.Address,
                Phone = user.Phone,
                Url = user.Url,
                Company = user.Company,
                Position = user.Position,
                UserId = user.UserId,
                FirstName = user.FirstName,
                LastName = user.LastName,
                Email = user.Email,
                InstantMessenger = user.InstantMessenger,
                Created = user.Created,
                Deleted = user.Deleted,
                Modified = user.Modified
            };
        }

        private static bool Contains(string value, string part)
        {
            return string.IsNullOrEmpty(part) || (value ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        #endregion
    }
}
