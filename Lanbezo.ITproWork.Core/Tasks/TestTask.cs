/*
 * Task subclass whose constructor only sets Name and the "test" tag; everything else comes from
 * Task.
 */
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.TaskControls;
using Lanbezo.ITproWork.Core.TaskProperties;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class TestTask : Task
    {
        public TestTask()
        {
            Name = "Test Task";

            Tags = "test";
        }
    }
}
