/*
 * Task subclass whose constructor only sets Name and the "optimization" tag; all other behaviour
 * comes from Task.
 */
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.TaskControls;
using Lanbezo.ITproWork.Core.TaskProperties;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class OptimalizationTask : Task
    {
        public OptimalizationTask()
        {
            Name = "Optimization Task";

            Tags = "optimization";
        }
    }
}
