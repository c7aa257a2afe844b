using Lanbezo.ITproWork.Core.Classes;
using System.ComponentModel;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Automation response notification
    /// </summary>
    [DisplayName("Null"), Description("Null")]
    public class NullResponse : Response
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NullResponse()
        {
            
        }
    }
}
