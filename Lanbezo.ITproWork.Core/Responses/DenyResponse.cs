using System.ComponentModel;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Deny request response, shown as text
    /// </summary>
    [DisplayName("Deny"), Description("Deny request")]
    public class DenyResponse : TextResponse
    {
        public DenyResponse()
        {
            Title = "(optional) Enter your comment";
        }

        public DenyResponse(string text)
            : this()
        {
            Text = text;
        }
    }
}
