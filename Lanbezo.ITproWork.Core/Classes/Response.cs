using System.Data;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using Lanbezo.ITproWork.Core.Interfaces;
using System;
using System.Collections.Generic;
using Lanbezo.Utilities;
using Lanbezo.ITproWork.Core.Responses;
using System.Xml.Serialization;
using Lanbezo.ITproWork.Core.Data;


namespace Lanbezo.ITproWork.Core.Classes
{
    /// <summary>
    /// ITpro work response class
    /// </summary>
    public abstract class Response : Extension
    {
        /// <summary>
        /// Set this to false to hide control to edit response
        /// </summary>
        [NonSerialized, XmlIgnore]
        public bool Input;

        /// <summary>
        /// Reference to original request
        /// </summary>
        [NonSerialized, XmlIgnore]
        public Request Request;

        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Reference to original response data
        /// </summary>
        [NonSerialized, XmlIgnore]
        public ResponseData ResponseData;

        /// <summary>
        /// Response undo data, must be serializable.
        /// </summary>
        public string UndoData { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        protected Response(){}

        /// <summary>
        /// Response display control factory
        /// </summary>
        /// <returns>Control of IResponseDisplayControl interface</returns>
        public virtual IResponseDisplayControl CreateDisplayControl()
        {
            return null;
        }

        /// <summary>
        /// Response input control factory
        /// </summary>
        /// <returns>Control of IResponseInputControl interface</returns>
        public virtual IResponseInputControl CreateInputControl()
        {
            return null;
        }

        /// <summary>
        /// Create response object from generic object
        /// </summary>
        /// <param name="res">Generic object</param>
        /// <returns>Response</returns>
        internal static Response FromObject(object res)
        {
            if (res == null)
                return new NullResponse();

            if (res is bool)
                return new BoolResponse((bool)res);

            if (res is int)
                return new IntResponse((int)res);

            if (res is string)
                return new TextResponse((string)res);

            if (res is DataSet)
                return new DatasetResponse((DataSet)res);

            if (res is Image)
                return new ImageResponse((Image)res);
            
            if (res is FileInfo)
                return new FileInfoResponse((FileInfo)res);

            if (res is FileSecurity)
                return new FileSecurityResponse((FileSecurity)res);

            if (res is Exception)
                return new ExceptionResponse((Exception)res);

            if (res is IDictionary<string, string>)
                return new DictionaryResponse((IDictionary<string, string>)res);

            if (res is TaskProperty)
                return new TaskPropertyResponse((TaskProperty)res);

            return null;
        }

        /// <summary>
        /// Create response from response data
        /// </summary>
        /// <param name="responseData">Response data</param>
        /// <returns>Response</returns>
        public static Response FromResponseData(ResponseData responseData)
        {
            Response r = Utils.DeSerializeObject(responseData.ResponseType, responseData.ResponseXml) as Response;

            if(r!=null)
                r.ResponseData = responseData;

            return r;
        }
    }
}
