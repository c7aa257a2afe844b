using System;
using Lanbezo.Utilities;
using System.Data.Common;
using Lanbezo.ITproWork.Core.Data;
using System.Xml.Serialization;
using Lanbezo.ITproWork.Core.Responses;
using System.Windows.Forms;
using System.IO;
using Lanbezo.ITproWork.Core.Tasks;
using log4net;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.RequestActions;
using System.Xml.Xsl;

namespace Lanbezo.ITproWork.Core.Classes
{
    public abstract class Request : Extension
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Request));
        [NonSerialized]
        [XmlIgnore]
        public Task Task;
        [NonSerialized]
        [XmlIgnore]
        public readonly ResponseList Responses;

        [NonSerialized]
        [XmlIgnore]
        public RequestData RequestData;

        [NonSerialized]
        [XmlIgnore]
        public Control Control;

        public string Text { get; set; }

        /// <summary>
        /// Gets the actions.
        /// </summary>
        /// <value>The actions.</value>
        public RequestActionList Actions { get; set; }

        public abstract IRequestInputControl CreateInputControl();
        public abstract IRequestDisplayControl CreateDisplayControl();

        public virtual void Execute()
        {
        }

        /// <summary>
        /// Determines whether this instance can be undone.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance can be undone; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool CanUndo(string undoData="")
        {
            return false;
        }

        /// <summary>
        /// Undoes this instance.
        /// </summary>
        /// <returns></returns>
        public virtual bool Undo()
        {
            return false;
        }

        protected Request()
        {
            this.Actions = new RequestActionList();
            this.Responses = new ResponseList();
        }

        protected void HandleException(Exception x)
        {
            Log.Error("", x);
            Responses.Add(new ExceptionResponse(x));
        }

        public void Accept(string text="")
        {
            this.Responses.Clear();
            this.Responses.Add(new AcceptResponse(text));
        }

        public void Deny(string text = "")
        {
            this.Responses.Clear();
            this.Responses.Add(new DenyResponse(text));
        }

        public void File(string fileName)
        {
            if (!System.IO.File.Exists(fileName))
            {
                this.Error("File missing: " + fileName);
            }

            try
            {
                this.Responses.Add(new FileResponse(fileName));
            }
            catch (Exception x)
            {
                this.HandleException(x);
            }
        }

        public void Success(string text="")
        {
            this.Responses.Add(new SuccessResponse(text));
        }

        public void Error(string text="")
        {
            this.Responses.Add(new ErrorResponse(text));
        }

        public void Txt(string text="")
        {
            this.Responses.Add(new TextResponse(text));
        }

        public void Binary(Byte[] data)
        {
            this.Responses.Add(new BinaryResponse(data));
        }

         public bool HasResponse()
         {
            return (Responses != null && Responses.Count > 0);
         }

         public void AddResponse(Response response, bool duplicateTypesAllowed = true)
         {
             if (response == null)
             {
                 return;
             }
             if (duplicateTypesAllowed || !Responses.ContainsType(response.GetType()))
             {
                 response.Request = this;
                 Responses.Add(response);
             }
         }

        public void AddAction(RequestAction requestAction)
        {
            if (requestAction == null)
            {
                return;
            }
            if (!(Actions.ContainsType(requestAction.GetType())))
            {
                requestAction.Request = this;
                Actions.Add(requestAction);
            }
        }

        public virtual void AddDefaultResponses()
        {
        }

        public virtual void AddDefaultActions()
        {
            this.AddAction(new AcceptRequestAction());
            this.AddAction(new DenyRequestAction());
        }

        public static Request FromRequestData(RequestData requestData)
        {
            var request = Utils.DeSerializeObject(requestData.RequestType, requestData.RequestXml) as Request;
            if(request != null)
            {
                request.RequestData = requestData;
            }
            return request;
        }
    }
}
