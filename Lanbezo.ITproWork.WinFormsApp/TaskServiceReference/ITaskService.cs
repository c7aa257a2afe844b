namespace Lanbezo.ITproWork.WinFormsApp.TaskServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TaskServiceReference.ITaskService")]
    public interface ITaskService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/Login", ReplyAction="http://tempuri.org/ITaskService/LoginResponse")]
        string Login(Lanbezo.ITproWork.Core.Data.LoginData loginData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/Login", ReplyAction="http://tempuri.org/ITaskService/LoginResponse")]
        System.IAsyncResult BeginLogin(Lanbezo.ITproWork.Core.Data.LoginData loginData, System.AsyncCallback callback, object asyncState);
        
        string EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/Logout", ReplyAction="http://tempuri.org/ITaskService/LogoutResponse")]
        int Logout(string session);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/Logout", ReplyAction="http://tempuri.org/ITaskService/LogoutResponse")]
        System.IAsyncResult BeginLogout(string session, System.AsyncCallback callback, object asyncState);
        
        int EndLogout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ApplyUser", ReplyAction="http://tempuri.org/ITaskService/ApplyUserResponse")]
        int ApplyUser(string sessionId, int requestId, int taskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ApplyUser", ReplyAction="http://tempuri.org/ITaskService/ApplyUserResponse")]
        System.IAsyncResult BeginApplyUser(string sessionId, int requestId, int taskId, System.AsyncCallback callback, object asyncState);
        
        int EndApplyUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/AddTask", ReplyAction="http://tempuri.org/ITaskService/AddTaskResponse")]
        int AddTask(string sessionId, Lanbezo.ITproWork.Core.Data.TaskData taskData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/AddTask", ReplyAction="http://tempuri.org/ITaskService/AddTaskResponse")]
        System.IAsyncResult BeginAddTask(string sessionId, Lanbezo.ITproWork.Core.Data.TaskData taskData, System.AsyncCallback callback, object asyncState);
        
        int EndAddTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/DeleteTask", ReplyAction="http://tempuri.org/ITaskService/DeleteTaskResponse")]
        int DeleteTask(string sessionId, int taskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/DeleteTask", ReplyAction="http://tempuri.org/ITaskService/DeleteTaskResponse")]
        System.IAsyncResult BeginDeleteTask(string sessionId, int taskId, System.AsyncCallback callback, object asyncState);
        
        int EndDeleteTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ModifyTask", ReplyAction="http://tempuri.org/ITaskService/ModifyTaskResponse")]
        bool ModifyTask(string sessionId, Lanbezo.ITproWork.Core.Data.TaskData taskData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ModifyTask", ReplyAction="http://tempuri.org/ITaskService/ModifyTaskResponse")]
        System.IAsyncResult BeginModifyTask(string sessionId, Lanbezo.ITproWork.Core.Data.TaskData taskData, System.AsyncCallback callback, object asyncState);
        
        bool EndModifyTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/CompleteTask", ReplyAction="http://tempuri.org/ITaskService/CompleteTaskResponse")]
        void CompleteTask(string sessionId, int taskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/CompleteTask", ReplyAction="http://tempuri.org/ITaskService/CompleteTaskResponse")]
        System.IAsyncResult BeginCompleteTask(string sessionId, int taskId, System.AsyncCallback callback, object asyncState);
        
        void EndCompleteTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/GetTask", ReplyAction="http://tempuri.org/ITaskService/GetTaskResponse")]
        Lanbezo.ITproWork.Core.Data.TaskData GetTask(string sessionId, int taskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/GetTask", ReplyAction="http://tempuri.org/ITaskService/GetTaskResponse")]
        System.IAsyncResult BeginGetTask(string sessionId, int taskId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.TaskData EndGetTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ListSentTasks", ReplyAction="http://tempuri.org/ITaskService/ListSentTasksResponse")]
        Lanbezo.ITproWork.Core.Data.TaskData[] ListSentTasks(string sessionId, bool includeXml, int fromId, bool idOnly);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ListSentTasks", ReplyAction="http://tempuri.org/ITaskService/ListSentTasksResponse")]
        System.IAsyncResult BeginListSentTasks(string sessionId, bool includeXml, int fromId, bool idOnly, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.TaskData[] EndListSentTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ListAvailableTasks", ReplyAction="http://tempuri.org/ITaskService/ListAvailableTasksResponse")]
        Lanbezo.ITproWork.Core.Data.TaskData[] ListAvailableTasks(string sessionId, bool includeXml, int fromId, bool idOnly);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ListAvailableTasks", ReplyAction="http://tempuri.org/ITaskService/ListAvailableTasksResponse")]
        System.IAsyncResult BeginListAvailableTasks(string sessionId, bool includeXml, int fromId, bool idOnly, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.TaskData[] EndListAvailableTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ListActiveTasks", ReplyAction="http://tempuri.org/ITaskService/ListActiveTasksResponse")]
        Lanbezo.ITproWork.Core.Data.TaskData[] ListActiveTasks(string sessionId, bool includeXml, int fromId, bool idOnly);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ListActiveTasks", ReplyAction="http://tempuri.org/ITaskService/ListActiveTasksResponse")]
        System.IAsyncResult BeginListActiveTasks(string sessionId, bool includeXml, int fromId, bool idOnly, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.TaskData[] EndListActiveTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/AddRequest", ReplyAction="http://tempuri.org/ITaskService/AddRequestResponse")]
        int AddRequest(string sessionId, Lanbezo.ITproWork.Core.Data.RequestData requestData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/AddRequest", ReplyAction="http://tempuri.org/ITaskService/AddRequestResponse")]
        System.IAsyncResult BeginAddRequest(string sessionId, Lanbezo.ITproWork.Core.Data.RequestData requestData, System.AsyncCallback callback, object asyncState);
        
        int EndAddRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/DeleteRequest", ReplyAction="http://tempuri.org/ITaskService/DeleteRequestResponse")]
        int DeleteRequest(string sessionId, int requestId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/DeleteRequest", ReplyAction="http://tempuri.org/ITaskService/DeleteRequestResponse")]
        System.IAsyncResult BeginDeleteRequest(string sessionId, int requestId, System.AsyncCallback callback, object asyncState);
        
        int EndDeleteRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ListUserRequests", ReplyAction="http://tempuri.org/ITaskService/ListUserRequestsResponse")]
        Lanbezo.ITproWork.Core.Data.RequestData[] ListUserRequests(string sessionId, bool includeXml, int fromId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ListUserRequests", ReplyAction="http://tempuri.org/ITaskService/ListUserRequestsResponse")]
        System.IAsyncResult BeginListUserRequests(string sessionId, bool includeXml, int fromId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.RequestData[] EndListUserRequests(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ListTaskRequests", ReplyAction="http://tempuri.org/ITaskService/ListTaskRequestsResponse")]
        Lanbezo.ITproWork.Core.Data.RequestData[] ListTaskRequests(string sessionId, int taskId, bool includeXml, int fromId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ListTaskRequests", ReplyAction="http://tempuri.org/ITaskService/ListTaskRequestsResponse")]
        System.IAsyncResult BeginListTaskRequests(string sessionId, int taskId, bool includeXml, int fromId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.RequestData[] EndListTaskRequests(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/GetRequest", ReplyAction="http://tempuri.org/ITaskService/GetRequestResponse")]
        Lanbezo.ITproWork.Core.Data.RequestData GetRequest(string sessionId, int requestId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/GetRequest", ReplyAction="http://tempuri.org/ITaskService/GetRequestResponse")]
        System.IAsyncResult BeginGetRequest(string sessionId, int requestId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.RequestData EndGetRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/SetRequestState", ReplyAction="http://tempuri.org/ITaskService/SetRequestStateResponse")]
        void SetRequestState(string sessionId, string requestId, string requestState, string requestComment);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/SetRequestState", ReplyAction="http://tempuri.org/ITaskService/SetRequestStateResponse")]
        System.IAsyncResult BeginSetRequestState(string sessionId, string requestId, string requestState, string requestComment, System.AsyncCallback callback, object asyncState);
        
        void EndSetRequestState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/AddResponse", ReplyAction="http://tempuri.org/ITaskService/AddResponseResponse")]
        int AddResponse(string sessionId, Lanbezo.ITproWork.Core.Data.ResponseData responseData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/AddResponse", ReplyAction="http://tempuri.org/ITaskService/AddResponseResponse")]
        System.IAsyncResult BeginAddResponse(string sessionId, Lanbezo.ITproWork.Core.Data.ResponseData responseData, System.AsyncCallback callback, object asyncState);
        
        int EndAddResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ListRequestResponses", ReplyAction="http://tempuri.org/ITaskService/ListRequestResponsesResponse")]
        Lanbezo.ITproWork.Core.Data.ResponseData[] ListRequestResponses(string sessionId, int requestId, bool includeXml, int fromId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ListRequestResponses", ReplyAction="http://tempuri.org/ITaskService/ListRequestResponsesResponse")]
        System.IAsyncResult BeginListRequestResponses(string sessionId, int requestId, bool includeXml, int fromId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.ResponseData[] EndListRequestResponses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/DeleteResponse", ReplyAction="http://tempuri.org/ITaskService/DeleteResponseResponse")]
        int DeleteResponse(string sessionId, int requestId, int responseId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/DeleteResponse", ReplyAction="http://tempuri.org/ITaskService/DeleteResponseResponse")]
        System.IAsyncResult BeginDeleteResponse(string sessionId, int requestId, int responseId, System.AsyncCallback callback, object asyncState);
        
        int EndDeleteResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/WaitRequests", ReplyAction="http://tempuri.org/ITaskService/WaitRequestsResponse")]
        Lanbezo.ITproWork.Core.Data.RequestData[] WaitRequests(string sessionId, int lastRequestId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/WaitRequests", ReplyAction="http://tempuri.org/ITaskService/WaitRequestsResponse")]
        System.IAsyncResult BeginWaitRequests(string sessionId, int lastRequestId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.RequestData[] EndWaitRequests(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/WaitTasks", ReplyAction="http://tempuri.org/ITaskService/WaitTasksResponse")]
        Lanbezo.ITproWork.Core.Data.TaskData[] WaitTasks(string sessionId, int lastTaskId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/WaitTasks", ReplyAction="http://tempuri.org/ITaskService/WaitTasksResponse")]
        System.IAsyncResult BeginWaitTasks(string sessionId, int lastTaskId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.TaskData[] EndWaitTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/WaitResponses", ReplyAction="http://tempuri.org/ITaskService/WaitResponsesResponse")]
        Lanbezo.ITproWork.Core.Data.ResponseData[] WaitResponses(string sessionId, int requestId, int lastResponseId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/WaitResponses", ReplyAction="http://tempuri.org/ITaskService/WaitResponsesResponse")]
        System.IAsyncResult BeginWaitResponses(string sessionId, int requestId, int lastResponseId, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.ResponseData[] EndWaitResponses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/AddSolution", ReplyAction="http://tempuri.org/ITaskService/AddSolutionResponse")]
        int AddSolution(string sessionId, Lanbezo.ITproWork.Core.Data.SolutionData solutionData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/AddSolution", ReplyAction="http://tempuri.org/ITaskService/AddSolutionResponse")]
        System.IAsyncResult BeginAddSolution(string sessionId, Lanbezo.ITproWork.Core.Data.SolutionData solutionData, System.AsyncCallback callback, object asyncState);
        
        int EndAddSolution(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/DeleteSolution", ReplyAction="http://tempuri.org/ITaskService/DeleteSolutionResponse")]
        int DeleteSolution(string sessionId, int solutionId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/DeleteSolution", ReplyAction="http://tempuri.org/ITaskService/DeleteSolutionResponse")]
        System.IAsyncResult BeginDeleteSolution(string sessionId, int solutionId, System.AsyncCallback callback, object asyncState);
        
        int EndDeleteSolution(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ModifySolution", ReplyAction="http://tempuri.org/ITaskService/ModifySolutionResponse")]
        bool ModifySolution(string sessionId, Lanbezo.ITproWork.Core.Data.SolutionData solutionData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ModifySolution", ReplyAction="http://tempuri.org/ITaskService/ModifySolutionResponse")]
        System.IAsyncResult BeginModifySolution(string sessionId, Lanbezo.ITproWork.Core.Data.SolutionData solutionData, System.AsyncCallback callback, object asyncState);
        
        bool EndModifySolution(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/ListSolutions", ReplyAction="http://tempuri.org/ITaskService/ListSolutionsResponse")]
        Lanbezo.ITproWork.Core.Data.SolutionData[] ListSolutions(string sessionId, string text, string desc, string tags, string rate, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/ListSolutions", ReplyAction="http://tempuri.org/ITaskService/ListSolutionsResponse")]
        System.IAsyncResult BeginListSolutions(string sessionId, string text, string desc, string tags, string rate, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
        
        Lanbezo.ITproWork.Core.Data.SolutionData[] EndListSolutions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaskService/RegisterUser", ReplyAction="http://tempuri.org/ITaskService/RegisterUserResponse")]
        string RegisterUser(Lanbezo.ITproWork.Core.Data.RegistrationData registrationData);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITaskService/RegisterUser", ReplyAction="http://tempuri.org/ITaskService/RegisterUserResponse")]
        System.IAsyncResult BeginRegisterUser(Lanbezo.ITproWork.Core.Data.RegistrationData registrationData, System.AsyncCallback callback, object asyncState);
        
        string EndRegisterUser(System.IAsyncResult result);
    }
}
