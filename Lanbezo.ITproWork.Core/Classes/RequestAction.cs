/*
 * An abstract extension that runs against a request, collects responses and builds its own Windows
 * Forms control.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Classes
{
    public abstract class RequestAction : Extension
    {
        /// <summary>
        /// Binary and XML serialization both leave this field out, and the same applies to
        /// Responses below.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Request Request;
        [NonSerialized]
        [XmlIgnore]
        public ResponseList Responses;

        abstract public void Execute();
        abstract public Control CreateControl();
        
        protected RequestAction()
        {
            Responses = new ResponseList();
        }

    }
}
