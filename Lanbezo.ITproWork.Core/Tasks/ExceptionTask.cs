/*
 * Task subclass whose constructor only sets Name and the "exception" tag; all other behaviour
 * comes from Task.
 */
using System;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.TaskControls;
using Lanbezo.ITproWork.Core.TaskProperties;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class ExceptionTask : Task
    {
        public ExceptionTask()
        {
            Name = "Exception Task";

            Tags = "exception";
        }
    }
}
