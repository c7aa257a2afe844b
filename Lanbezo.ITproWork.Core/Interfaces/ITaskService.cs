/*
 * WCF service contract covering tasks, requests, responses, solutions and user accounts.
 * RegisterUser and Login are the only operations without a session string; every other one takes
 * it as its first argument. The list operations take a starting id and an includeXml flag, and the
 * task lists also take idOnly. Three waiting operations use the Begin/End asynchronous pattern
 * instead of a single synchronous call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lanbezo.ITproWork.Core.Data;

namespace Lanbezo.ITproWork.Core.Interfaces
{
    [ServiceContract]
    public interface ITaskService
    {
        [OperationContract]
        int AddTask(string sessionId, TaskData taskData);
        [OperationContract]
        int DeleteTask(string sessionId, int taskId);
        [OperationContract]
        bool ModifyTask(string sessionId, TaskData taskData);
        [OperationContract]
        void CompleteTask(string sessionId, int taskId);
        [OperationContract]
        TaskData GetTask(string sessionId, int taskId);
        /// <summary>
        /// The three task listing operations take identical arguments and differ only by which list
        /// they name.
        /// </summary>
        [OperationContract]
        List<TaskData> ListSentTasks(string sessionId, bool includeXml, int fromId, bool idOnly);
        [OperationContract]
        List<TaskData> ListAvailableTasks(string sessionId, bool includeXml, int fromId, bool idOnly);
        [OperationContract]
        List<TaskData> ListActiveTasks(string sessionId, bool includeXml, int fromId, bool idOnly);

        [OperationContract]
        int AddRequest(string sessionId, RequestData requestData);
        [OperationContract]
        int DeleteRequest(string sessionId, int requestId);
        /// <summary>
        /// ListTaskRequests and ListRequestResponses take the same includeXml and fromId arguments
        /// as this call, plus the id of the parent item they list under.
        /// </summary>
        [OperationContract]
        List<RequestData> ListUserRequests(string sessionId, bool includeXml, int fromId);
        [OperationContract]
        List<RequestData> ListTaskRequests(string sessionId, int taskId, bool includeXml, int fromId);
        [OperationContract]
        RequestData GetRequest(string sessionId, int requestId);
        /// <summary>
        /// Unlike the other request operations, requestId arrives here as a string, so callers pass
        /// the id in text form along with the state and comment.
        /// </summary>
        [OperationContract]
        void SetRequestState(string sessionId, string requestId, string requestState, string requestComment);

        [OperationContract]
        int AddResponse(string sessionId, ResponseData responseData);
        [OperationContract]
        List<ResponseData> ListRequestResponses(string sessionId, int requestId, bool includeXml, int fromId);
        /// <summary>
        /// Deleting a response takes the owning request's id as well as the response's own id.
        /// </summary>
        [OperationContract]
        int DeleteResponse(string sessionId, int requestId, int responseId);

        /// <summary>
        /// AsyncPattern marks this as the Begin half of one WCF operation. WCF pairs it by name
        /// with EndWaitRequests, which needs no OperationContract attribute and supplies the
        /// operation's return value.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginWaitRequests(string sessionId, int lastRequestId, AsyncCallback callback, object state);
        List<RequestData> EndWaitRequests(IAsyncResult result);

        /// <summary>
        /// Same Begin/End pairing as above, here with EndWaitTasks.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginWaitTasks(string sessionId, int lastTaskId, AsyncCallback callback, object state);
        List<TaskData> EndWaitTasks(IAsyncResult result);

        /// <summary>
        /// Same pairing with EndWaitResponses; it is scoped to one request as well as a last
        /// response id.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginWaitResponses(string sessionId, int requestId, int lastResponseId, AsyncCallback callback, object state);
        List<ResponseData> EndWaitResponses(IAsyncResult result);

        [OperationContract]
        int AddSolution(string sessionId, SolutionData solutionData);
        [OperationContract]
        int DeleteSolution(string sessionId, int solutionId);
        [OperationContract]
        bool ModifySolution(string sessionId, SolutionData solutionData);
        /// <summary>
        /// fromDate and toDate are nullable, so a caller may pass null for either date bound.
        /// </summary>
        [OperationContract]
        List<SolutionData> ListSolutions(string sessionId, string text, string desc, string tags, string rate, DateTime? fromDate, DateTime? toDate);


        /// <summary>
        /// Along with Login, the only operation that takes no session string, so it can be called
        /// first.
        /// </summary>
        [OperationContract]
        string RegisterUser(RegistrationData registrationData);
        [OperationContract]
        string Login(LoginData loginData);
        [OperationContract]
        int Logout(string session);
        /// <summary>
        /// Takes both a request id and a task id together with the session.
        /// </summary>
        [OperationContract]
        int ApplyUser(string sessionId, int requestId, int taskId);
    }
}
