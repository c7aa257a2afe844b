using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Boolean response
    /// </summary>
    [DisplayName("Boolean"), Description("Boolean")]
    public class BoolResponse : Response
    {
        public bool Value { get; set; }

        public BoolResponse()
        {
        }

        public BoolResponse(bool value)
        {
            Value = value;
        }
    }
}
