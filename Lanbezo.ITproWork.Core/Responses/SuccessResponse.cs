using System.ComponentModel;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Success response, shown as text
    /// </summary>
    [DisplayName("Success"), Description("Success")]
    public class SuccessResponse : TextResponse
    {
        public SuccessResponse()
        {
        }

        public SuccessResponse(string text)
            : this()
        {
            Text = text;
        }
    }
}
