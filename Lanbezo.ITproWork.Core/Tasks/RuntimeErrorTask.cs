/*
 * Task subclass whose constructor only sets Name and the "runtime-error" tag; all other behaviour
 * comes from Task.
 */
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.TaskControls;
using Lanbezo.ITproWork.Core.TaskProperties;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class RuntimeErrorTask : Task
    {
        public RuntimeErrorTask()
        {
            Name = "Runtime Error Task";

            Tags = "runtime-error";
        }
    }
}
