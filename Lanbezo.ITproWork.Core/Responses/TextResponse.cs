using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.ResponseDisplayControls;
using Lanbezo.ITproWork.Core.ResponseInputControls;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Text response
    /// </summary>
    [DisplayName("Text"), Description("Text")]
    public class TextResponse : Response
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TextResponse()
        {
            Title = "Enter response text";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Notification text</param>
        public TextResponse(string value) : this()
        {
            Text = value;
        }

        /// <summary>
        /// Create text response display control
        /// </summary>
        /// <returns>TextResponse display control</returns>
        public override IResponseDisplayControl CreateDisplayControl()
        {
            return new TextResponseDisplayControl();
        }

        /// <summary>
        /// Create text response input control
        /// </summary>
        /// <returns>TextResponse input control</returns>
        public override IResponseInputControl CreateInputControl()
        {
            return new TextResponseInputControl();
        }
    }
}
