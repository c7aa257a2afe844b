/*
 * Maps rows of the Users, Requests, Responses, Tasks and TaskWorkers tables to DataContract
 * objects that can be serialized, and maps those objects back to SQL parameters. Each class has a
 * constructor that reads the current row of a SqlDataReader by fixed column names. Each also has
 * an AddParameters method, and the caller's SQL text must use the parameter names it adds.
 * TaskData runs its own queries on a connection to load its unanswered requests and its workers by
 * task id. A worker row carries joined user columns, which UserData reads from the same reader.
 * The Init and From methods copy fields from the Task, Request and Response classes, and FromTask
 * also serializes a whole Task into TaskData.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Lanbezo.ITproWork.Core.Classes;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace Lanbezo.ITproWork.Core.Data
{
    [DataContract]
    public class TaskWorkerData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int TaskId { get; set; }

        [DataMember]
        public int ApplyRequestId { get; set; }

        [DataMember]
        public UserData User { get; set; }

        [DataMember]
        public DateTime? Created { get; set; }

        [DataMember]
        public DateTime? Deleted { get; set; }

        public TaskWorkerData()
        {
        }

        /// <summary>
        /// Expects a row with both taskworker_* and user_* columns, as the join in
        /// TaskData.GetWorkers produces. A DBNull date fails the as cast and becomes null.
        /// </summary>
        public TaskWorkerData(SqlDataReader dataReader)
        {
            Id = Convert.ToInt32(dataReader["taskworker_id"]);
            TaskId = Convert.ToInt32(dataReader["taskworker_task_id"]);
            ApplyRequestId = Convert.ToInt32(dataReader["taskworker_applyrequest_id"]);
            Created = dataReader["taskworker_created"] as DateTime?;
            Deleted = dataReader["taskworker_deleted"] as DateTime?;
            User = new UserData(dataReader);
        }
    }

    [DataContract]
    public class UserData
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string Position { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string InstantMessenger { get; set; }

        [DataMember]
        public DateTime? Created { get; set; }

        [DataMember]
        public DateTime? Deleted { get; set; }

        [DataMember]
        public DateTime? Modified { get; set; }

        public UserData()
        {
        }

        /// <summary>
        /// Builds a user from credentials alone; every other property stays null until set.
        /// </summary>
        public UserData(string userId, string email, string password = "")
        {
            UserId = userId;
            Email = email;
            Password = password;
        }

        /// <summary>
        /// Looks up one non-deleted user on a connection that must already be open. Input
        /// containing '@' is matched against user_email, and anything else against user_username.
        /// If no row matches, every property keeps its default of null.
        /// </summary>
        public UserData(SqlConnection conn, string userNameOrEmail)
        {
            string sqlCmd =
                userNameOrEmail.Contains("@")
                    ? "select * from [Users] where user_email=@username and user_deleted is null"
                    : "select * from [Users] where user_username=@username and user_deleted is null";
            SqlCommand command = new SqlCommand(sqlCmd, conn);
            command.Parameters.AddWithValue("username", userNameOrEmail);
            using (SqlDataReader dataReader = command.ExecuteReader())
            {
                // Only the first matching row is used.
                if (dataReader.Read())
                {
                    InitFromReader(dataReader);
                }
            }
        }

        public UserData(SqlDataReader dataReader)
        {
            InitFromReader(dataReader);
        }

        /// <summary>
        /// ToString turns a DBNull text column into an empty string, so these text properties are
        /// never null after this call, while DBNull dates become null through the as cast.
        /// </summary>
        private void InitFromReader(SqlDataReader dataReader)
        {
            UserId = dataReader["user_id"].ToString();
            Email = dataReader["user_email"].ToString();
            Phone = dataReader["user_phone"].ToString();
            Company = dataReader["user_company"].ToString();
            Address = dataReader["user_address"].ToString();
            Country = dataReader["user_country"].ToString();
            City = dataReader["user_city"].ToString();
            ZipCode = dataReader["user_zipcode"].ToString();
            Title = dataReader["user_title"].ToString();
            Description = dataReader["user_desc"].ToString();
            LastName = dataReader["user_lastname"].ToString();
            FirstName = dataReader["user_firstname"].ToString();
            InstantMessenger = dataReader["user_im"].ToString();
            Url = dataReader["user_url"].ToString();
            Created = dataReader["user_created"] as DateTime?;
            Deleted = dataReader["user_deleted"] as DateTime?;
            Modified = dataReader["user_modified"] as DateTime?;
        }

        /// <summary>
        /// Adds fourteen parameters named without an '@' prefix, which the calling statement must
        /// reference. Null text fields are sent as empty strings, but UserId and Email are passed
        /// as they are.
        /// </summary>
        public void AddParameters(SqlParameterCollection sqlParameterCollection)
        {
            sqlParameterCollection.AddWithValue("userid", UserId);
            sqlParameterCollection.AddWithValue("company", Company ?? "");
            sqlParameterCollection.AddWithValue("country", Country ?? "");
            sqlParameterCollection.AddWithValue("city", City ?? "");
            sqlParameterCollection.AddWithValue("zipcode", ZipCode ?? "");
            sqlParameterCollection.AddWithValue("address", Address ?? "");
            sqlParameterCollection.AddWithValue("email", Email);
            sqlParameterCollection.AddWithValue("firstname", FirstName ?? "");
            sqlParameterCollection.AddWithValue("lastname", LastName ?? "");
            sqlParameterCollection.AddWithValue("title", Title ?? "");
            sqlParameterCollection.AddWithValue("desc", Description ?? "");
            sqlParameterCollection.AddWithValue("phone", Phone ?? "");
            sqlParameterCollection.AddWithValue("url", Url ?? "");
            sqlParameterCollection.AddWithValue("im", InstantMessenger ?? "");
        }

        /// <summary>
        /// Example: Title "", FirstName "Ann", LastName "Lee" and Company "Co" give " Ann Lee",
        /// which is trimmed to "Ann Lee" and then becomes "Ann Lee, Company: Co". TrimStart with an
        /// empty array strips leading white space, so an empty title leaves no leading blank;
        /// trailing blanks from an empty LastName remain.
        /// </summary>
        public string GetFullName()
        {
            var result = (Title + " " + FirstName + " " + LastName).TrimStart(new char[] {});
            if (!string.IsNullOrEmpty(Company))
            {
                result += ", Company: " + Company;
            }
            return result;
        }

        /// <summary>
        /// Loads a user by user_id with no filter on user_deleted, so deleted users are found too.
        /// Returns null when no row matches. An exception goes to the "General" handling policy,
        /// and if that returns, null is returned.
        /// </summary>
        public static UserData FromId(SqlConnection conn, string userId)
        {
            try
            {
                var u = new UserData();
                SqlCommand command = new SqlCommand("select * from [Users] where user_id=@user", conn);
                command.Parameters.AddWithValue("user", userId);
                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    u.InitFromReader(reader);
                }
                else
                {
                    u = null;
                }
                // The reader is closed before returning so the connection can run its next
                // command.
                reader.Close();
                return u;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "General");
            }
            return null;
        }
    }

    [DataContract]
    public class RequestData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string RequestType { get; set; }

        [DataMember]
        public string RequestXml { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public UserData User { get; set; }

        [DataMember]
        public int TaskId { get; set; }

        [DataMember]
        public DateTime? Created { get; set; }

        [DataMember]
        public DateTime? Deleted { get; set; }

        [DataMember]
        public int ResponseId { get; set; }

        public RequestData()
        {
        }

        /// <summary>
        /// With includeXml false, RequestXml stays null and the request_xml column is never
        /// accessed, so it need not be in the row. TaskId is not read here and stays 0 unless the
        /// caller sets it.
        /// </summary>
        public RequestData(SqlDataReader dataReader, bool includeXml)
        {
            Id = int.Parse(dataReader["request_id"].ToString());
            RequestType = dataReader["request_type"].ToString();
            if (includeXml)
            {
                RequestXml = dataReader["request_xml"].ToString();
            }
            // The sender is a stub holding only its id; the other user fields need a separate
            // lookup such as UserData.FromId.
            User = new UserData {UserId = dataReader["request_from_user"].ToString()};
            if (dataReader["request_text"] == DBNull.Value)
            {
                Text = "";
            }
            else
            {
                Text = dataReader["request_text"].ToString();
            }
            Created = dataReader["request_created"] as DateTime?;
            Deleted = dataReader["request_deleted"] as DateTime?;
        }

        /// <summary>
        /// A missing User is sent as DBNull and a null Text as "", while RequestType and RequestXml
        /// are passed unchanged.
        /// </summary>
        public void AddParameters(SqlParameterCollection sqlParameterCollection)
        {
            sqlParameterCollection.AddWithValue("id", Id);
            sqlParameterCollection.AddWithValue("task", TaskId);
            sqlParameterCollection.AddWithValue("user", User == null ? (object) DBNull.Value : User.UserId);
            sqlParameterCollection.AddWithValue("text", Text ?? "");
            sqlParameterCollection.AddWithValue("type", RequestType);
            sqlParameterCollection.AddWithValue("xml", RequestXml);
        }

        /// <summary>
        /// Copies only Text; a null request leaves this object untouched.
        /// </summary>
        public void InitFromRequest(Request request)
        {
            if (request == null)
            {
                return;
            }
            Text = request.Text;
        }

        /// <summary>
        /// Example: Id 4, TaskId 9 and type "Q" give "Request Id=4 Task Id=9 Type=Q".
        /// </summary>
        public override string ToString()
        {
            return "Request Id=" + Id + " Task Id=" + TaskId + " Type=" + RequestType;
        }
    }

    [DataContract]
    public class ResponseData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int RequestId { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string UndoData { get; set; }

        [DataMember]
        public string ResponseType { get; set; }

        [DataMember]
        public string ResponseXml { get; set; }

        [DataMember]
        public DateTime? Created { get; set; }

        [DataMember]
        public DateTime? Deleted { get; set; }

        public ResponseData()
        {
        }

        /// <summary>
        /// RequestId is not read from the row and stays 0. NULL text, title and undo data become
        /// empty strings, so these three are never null after this constructor. includeXml works as
        /// in RequestData.
        /// </summary>
        public ResponseData(SqlDataReader dataReader, bool includeXml)
        {
            Id = int.Parse(dataReader["response_id"].ToString());
            ResponseType = dataReader["response_type"].ToString();
            if (includeXml)
            {
                ResponseXml = dataReader["response_xml"].ToString();
            }
            if (dataReader["response_text"] == DBNull.Value)
            {
                Text = "";
            }
            else
            {
                Text = dataReader["response_text"].ToString();
            }
            if (dataReader["response_title"] == DBNull.Value)
            {
                Title = "";
            }
            else
            {
                Title = dataReader["response_title"].ToString();
            }
            if (dataReader["response_undodata"] == DBNull.Value)
            {
                UndoData = "";
            }
            else
            {
                UndoData = dataReader["response_undodata"].ToString();
            }
            Created = dataReader["response_created"] as DateTime?;
            Deleted = dataReader["response_deleted"] as DateTime?;
        }

        /// <summary>
        /// Null text fields are sent as "", while ResponseType and ResponseXml are passed
        /// unchanged.
        /// </summary>
        public void AddParameters(SqlParameterCollection sqlParameterCollection)
        {
            sqlParameterCollection.AddWithValue("id", Id);
            sqlParameterCollection.AddWithValue("request_id", RequestId);
            sqlParameterCollection.AddWithValue("type", ResponseType);
            sqlParameterCollection.AddWithValue("xml", ResponseXml);
            sqlParameterCollection.AddWithValue("text", Text ?? "");
            sqlParameterCollection.AddWithValue("title", Title ?? "");
            sqlParameterCollection.AddWithValue("undodata", UndoData ?? "");
        }

        /// <summary>
        /// Copies Text, Title and UndoData; a null response leaves this object untouched.
        /// </summary>
        public void InitFromResponse(Response response)
        {
            if (response == null)
            {
                return;
            }
            Text = response.Text;
            Title = response.Title;
            UndoData = response.UndoData;
        }
    }

    [DataContract]
    public class TaskData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public string Price { get; set; }

        [DataMember]
        public string Deadline { get; set; }

        [DataMember]
        public string TaskType { get; set; }

        [DataMember]
        public string TaskXml { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public DateTime? Created { get; set; }

        [DataMember]
        public DateTime? Deleted { get; set; }

        [DataMember]
        public DateTime? Completed { get; set; }

        [DataMember]
        public DateTime? Modified { get; set; }

        [DataMember]
        public List<int> UnrespondedRequestIds { get; set; }

        [DataMember]
        public List<TaskWorkerData> Workers { get; set; }

        public TaskData()
        {
        }

        /// <summary>
        /// With idOnly true, only task_id is read and the method returns at once, so the other
        /// columns need not be in the row. includeXml gates task_xml in the same way. Price and
        /// Deadline are kept as the text form of their columns.
        /// </summary>
        public TaskData(SqlDataReader dataReader, bool includeXml, bool idOnly = false)
        {
            Id = Convert.ToInt32(dataReader["task_id"]);
            if (idOnly)
            {
                return;
            }
            TaskType = dataReader["task_type"].ToString();
            if (includeXml)
            {
                TaskXml = dataReader["task_xml"].ToString();
            }
            Title = dataReader["task_title"].ToString();
            Description = dataReader["task_desc"].ToString();
            Tags = dataReader["task_tags"].ToString();
            Price = dataReader["task_price"].ToString();
            Deadline = dataReader["task_deadline"].ToString();
            User = dataReader["task_user"].ToString();
            Created = dataReader["task_created"] as DateTime?;
            Deleted = dataReader["task_deleted"] as DateTime?;
            Modified = dataReader["task_modified"] as DateTime?;
            Completed = dataReader["task_completed"] as DateTime?;
        }

        /// <summary>
        /// Returns false, and leaves the list null, when both the task id and Id are 0 or when the
        /// query failed and its exception was handled.
        /// </summary>
        public bool SetUnrespondedRequestIds(SqlConnection sqlConnection)
        {
            UnrespondedRequestIds = GetUnrespondedRequestIds(sqlConnection);
            return UnrespondedRequestIds != null;
        }

        /// <summary>
        /// A taskId of 0 falls back to Id. A null result means there is no usable id or a handled
        /// exception; an empty list means every request has a response.
        /// </summary>
        private List<int> GetUnrespondedRequestIds(SqlConnection sqlConnection, int taskId = 0)
        {
            var requestIds = new List<int>();
            try
            {
                if (taskId == 0) taskId = Id;
                if (taskId == 0) return null;
                // Selects non-deleted requests of the task that no Responses row refers to, in
                // ascending id order. Example: requests 5, 6 and 7 where only 6 has a response
                // give [5, 7].
                string sqlCmd = "select request_id from [Requests] where request_task_id=@task_id and request_deleted is null"
                    + " and not exists (select * from [Responses] where response_request_id=request_id)"
                    + " order by request_id";
                SqlCommand command = new SqlCommand(sqlCmd, sqlConnection);
                command.Parameters.AddWithValue("task_id", taskId);
                SqlDataReader dataReader = command.ExecuteReader();
                while (dataReader.Read())
                {
                    int requestId = Convert.ToInt32(dataReader["request_id"]);
                    requestIds.Add(requestId);
                }
                dataReader.Close();
                return requestIds;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "General");
            }
            return null;
        }

        /// <summary>
        /// Same success rule as SetUnrespondedRequestIds: false means no usable id or a handled
        /// query failure, and Workers is then null.
        /// </summary>
        public bool SetWorkers(SqlConnection sqlConnection)
        {
            Workers = GetWorkers(sqlConnection);
            return Workers!= null;
        }

        private List<TaskWorkerData> GetWorkers(SqlConnection sqlConnection, int taskId = 0)
        {
            var workers = new List<TaskWorkerData>();
            try
            {
                if (taskId == 0) taskId = Id;
                if (taskId == 0) return null;
                // This inner join drops a worker whose user row is missing. Only deleted workers
                // are filtered out, not deleted users, and rows are ordered by user id.
                string sqlCmd = "select * from [TaskWorkers] w, [Users] u where taskworker_task_id=@task_id and taskworker_deleted is null and w.taskworker_user=u.user_id order by taskworker_user";
                SqlCommand command = new SqlCommand(sqlCmd, sqlConnection);
                command.Parameters.AddWithValue("task_id", taskId);
                using (SqlDataReader dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        // Each row yields one worker together with its user, read from the same
                        // row.
                        var worker = new TaskWorkerData(dataReader);
                        workers.Add(worker);
                    }
                }
                return workers;
            }
            catch (Exception ex)
            {
                ExceptionPolicy.HandleException(ex, "General");
            }
            return null;
        }

        /// <summary>
        /// User, TaskType and TaskXml are passed as they are, and the five text fields send null as
        /// "". The date properties are not sent.
        /// </summary>
        public void AddParameters(SqlParameterCollection sqlParameterCollection)
        {
            sqlParameterCollection.AddWithValue("id", Id);
            sqlParameterCollection.AddWithValue("user", User);
            sqlParameterCollection.AddWithValue("type", TaskType);
            sqlParameterCollection.AddWithValue("xml", TaskXml);
            sqlParameterCollection.AddWithValue("title", Title ?? "");
            sqlParameterCollection.AddWithValue("desc", Description ?? "");
            sqlParameterCollection.AddWithValue("tags", Tags ?? "");
            sqlParameterCollection.AddWithValue("price", Price ?? "");
            sqlParameterCollection.AddWithValue("deadline", Deadline ?? "");
        }

        /// <summary>
        /// Copies the editable text fields, storing Pricing and Deadline through their ToString
        /// results; a null task leaves this object untouched.
        /// </summary>
        public void InitFromTask(Task task)
        {
            if (task == null)
            {
                return;
            }
            Title = task.Title;
            Description = task.Description;
            Tags = task.Tags;
            Price = task.Pricing.ToString();
            Deadline = task.Deadline.ToString();
        }

        /// <summary>
        /// Returns null for a null task. Otherwise it records the task's assembly-qualified runtime
        /// type name, which Type.GetType can resolve, and the task serialized by
        /// Utils.SerializeObject, then copies the text fields through InitFromTask. Id stays 0 and
        /// User stays unset.
        /// </summary>
        public static TaskData FromTask(Task task)
        {
            if (task == null)
            {
                return null;
            }
            var taskData = new TaskData
            {
                TaskType = task.GetType().AssemblyQualifiedName,
                TaskXml = Utilities.Utils.SerializeObject(task),
                Price = task.Pricing.ToString()
            };
            taskData.InitFromTask(task);
            return taskData;
        }
    }
}
