using Lanbezo.ITproWork.Core.Classes;
using System.ComponentModel;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Automation response notification
    /// </summary>
    [DisplayName("Complete"), Description("Complete")]
    public class CompleteResponse : Response
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CompleteResponse(){}

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="text">Notification text</param>
        public CompleteResponse(string text)
        {
            Text = text;
        }
    }
}
