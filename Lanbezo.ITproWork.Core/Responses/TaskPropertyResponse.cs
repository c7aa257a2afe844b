using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Task property response
    /// </summary>
    [DisplayName("Task property"), Description("Task property")]
    public class TaskPropertyResponse : Response
    {
        public TaskProperty TaskProperty { get; set; }

        public TaskPropertyResponse()
        {
        }

        public TaskPropertyResponse(TaskProperty taskProperty)
        {
            TaskProperty = taskProperty;
        }
    }
}
