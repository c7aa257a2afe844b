using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.ResponseDisplayControls;
using Lanbezo.ITproWork.Core.ResponseInputControls;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Task accept response
    /// </summary>
    [DisplayName("Accept"), Description("Accept request")]
    public class AcceptResponse : TextResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AcceptResponse()
        {
            Title = "(optional) Enter your comment";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="text">Notification text</param>
        public AcceptResponse(string text)
            : this()
        {
            Text = text;
        }

        /// <summary>
        /// Create response display control
        /// </summary>
        /// <returns>AcceptResponse display control</returns>
        public override IResponseDisplayControl CreateDisplayControl()
        {
            return new TextResponseDisplayControl();
        }

        /// <summary>
        /// Create response input control
        /// </summary>
        /// <returns>AcceptResponse input control</returns>
        public override IResponseInputControl CreateInputControl()
        {
            return new TextResponseInputControl();
        }
    }
}
