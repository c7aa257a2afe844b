using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Integer response
    /// </summary>
    [DisplayName("Integer"), Description("Integer")]
    public class IntResponse : Response
    {
        public int Value { get; set; }

        public IntResponse()
        {
        }

        public IntResponse(int value)
        {
            Value = value;
        }
    }
}
