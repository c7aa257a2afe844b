/*
 * A data contract for a stored solution, holding its text, description, owning user, tags, created
 * and deleted times, and a list of linked requests. The reader constructor fills it from one row,
 * ReadRequests loads the linked requests over an open connection the caller supplies, and
 * AddParameters writes its fields into SQL parameters. Requests has no DataMember attribute, so it
 * is not part of the contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace Lanbezo.ITproWork.Core.Data
{
    [DataContract]
    public class SolutionData
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public UserData User { get; set; }
        [DataMember]
        public string Tags { get; set; }
        [DataMember]
        public DateTime? Created { get; set; }
        [DataMember]
        public DateTime? Deleted { get; set; }

        public List<RequestData> Requests;

        public SolutionData() : base()
        {
            Requests = new List<RequestData>();
        }

        public SolutionData(SqlDataReader dataReader) : this()
        {
            // A NULL or non-numeric solution_id makes int.Parse throw.
            Id = int.Parse(dataReader["solution_id"].ToString());
            // Only the user id is read, and the other UserData fields stay unset.
            User = new UserData { UserId = dataReader["solution_user"].ToString() };
            // NULL text, description and tags become empty strings, not null.
            if (dataReader["solution_text"] == DBNull.Value)
            {
                Text = "";
            } else
            {
                Text = dataReader["solution_text"].ToString();
            }
            if (dataReader["solution_desc"] == DBNull.Value)
            {
                Description = "";
            } else
            {
                Description = dataReader["solution_desc"].ToString();
            }
            if (dataReader["solution_tags"] == DBNull.Value)
            {
                Tags = "";
            } else
            {
                Tags = dataReader["solution_tags"].ToString();
            }
            // The as-cast gives null for DBNull or for any non-DateTime value instead of throwing.
            Created = dataReader["solution_created"] as DateTime?;
            Deleted = dataReader["solution_deleted"] as DateTime?;
        }

        public bool ReadRequests(SqlConnection conn, bool includeXml) {
            // The list is reset before any check, so with Id 0 it stays empty, and a failure in
            // the middle leaves it partly filled.
            Requests = new List<RequestData>();
            try
            {
                // Id 0 returns false without touching the database.
                if (Id == 0) return false;
                // This joins each request to the solution through SolutionRequests and skips any
                // row whose solution_deleted or solutionrequest_deleted is set.
                string cmdText = "select r.* from [Requests] r,[SolutionRequests] sr where request_id=solutionrequest_request_id and solutionrequest_solution_id=@id and solution_deleted is null and solutionrequest_deleted is null";
                using (SqlCommand command = new SqlCommand(cmdText, conn))
                {
                    command.Parameters.AddWithValue("id", Id);

                    using (SqlDataReader dataReader = command.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            RequestData r = new RequestData(dataReader, includeXml);
                            Requests.Add(r);
                        }
                    }
                }
                return true;
                
            }
            catch (Exception e)
            {
                // A failure goes to the "General" exception policy and then returns false, unless
                // that policy's configuration rethrows it.
                ExceptionPolicy.HandleException(e, "General");
            }
            return false;
        }

        public void AddParameters(SqlParameterCollection sqlParameterCollection)
        {
            sqlParameterCollection.AddWithValue("id", Id);
            // A missing user is sent as DBNull, and null strings are sent as empty strings, which
            // matches what the reader constructor produces for NULL columns.
            sqlParameterCollection.AddWithValue("user", User == null ? (object) DBNull.Value : User.UserId);
            sqlParameterCollection.AddWithValue("tags", Tags ?? "");
            sqlParameterCollection.AddWithValue("desc", Description ?? "");
            sqlParameterCollection.AddWithValue("text", Text ?? "");
        }

        public override string ToString()
        {
            return $"Solution Id={Id} Text={Text}";
        }
    }
}
