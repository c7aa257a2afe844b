using System;
using System.ComponentModel;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Exception response, shown as text
    /// </summary>
    [DisplayName("Exception"), Description("Exception")]
    public class ExceptionResponse : TextResponse
    {
        public ExceptionResponse()
        {
        }

        public ExceptionResponse(Exception exception)
            : this()
        {
            Text = exception.Message;
        }
    }
}
