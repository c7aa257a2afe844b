using System.ComponentModel;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Error response, shown as text
    /// </summary>
    [DisplayName("Error"), Description("Error")]
    public class ErrorResponse : TextResponse
    {
        public ErrorResponse()
        {
        }

        public ErrorResponse(string text)
            : this()
        {
            Text = text;
        }
    }
}
