/*
 * Task subclass tagged "bug" that carries a list of steps and whose LoadUiControl adds nothing to
 * the given control.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.TaskControls;
using Lanbezo.ITproWork.Core.TaskProperties;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class BugTask : Task
    {
        [Description("Steps to reproduce")]
        public List<BugStep> Steps { get; set; }

        public BugTask()
        {
            Name = "Bug Task";

            Tags = "bug";

            // Starts empty rather than null, so callers can add steps without a null check.
            Steps = new List<BugStep>();
        }

        public override void LoadUiControl(Control control)
        {
        }
    }
}
