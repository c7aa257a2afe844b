/*
 * Task subclass whose constructor only sets Name and the "compiler-error" tag; all other behaviour
 * comes from Task.
 */
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.TaskControls;
using Lanbezo.ITproWork.Core.TaskProperties;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class CompileErrorTask : Task
    {
        public CompileErrorTask()
        {
            Name = "Compiler Error Task";

            Tags = "compiler-error";
        }
    }
}
