using System.Security.AccessControl;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// File security response
    /// </summary>
    [DisplayName("File security"), Description("File security")]
    public class FileSecurityResponse : Response
    {
        public string Sddl { get; set; }

        public FileSecurityResponse()
        {
        }

        public FileSecurityResponse(FileSecurity fileSecurity)
        {
            Sddl = fileSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.All);
        }
    }
}
