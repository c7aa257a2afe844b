/*
 * A WCF data contract for login that carries a user id, a password and a Guid held as a string,
 * and the data contract serializer writes all three.
 */
using System;
using System.ServiceModel;
using System.Management.Automation;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Lanbezo.Utilities;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using log4net;

namespace Lanbezo.ITproWork.Core.Data
{
    [DataContract]
    public class LoginData
    {
        [DataMember]
        public string UserId { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string Guid { get; set; }

        public LoginData()
        {
        }
    }
}
