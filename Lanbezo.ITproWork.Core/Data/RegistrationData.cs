/*
 * A data contract whose only serialized member is a single UserData, which stays null after the
 * no-argument constructor.
 */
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
    public class RegistrationData
    {
        [DataMember]
        public UserData User { get; set; }

        public RegistrationData()
        {
        }
    }
}
