/*
 * Task subclass tagged "database" that adds a ConnectionString, left null until set, and adds a
 * database page to the UI.
 */
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class DatabaseTask : Task
    {
        public string ConnectionString { get; set; }

        public DatabaseTask()
        {
            Name = "Database Task";

            Tags = "database";
        }

        public override void LoadUiControl(Control control)
        {
            // Each call creates a fresh DatabaseTaskControl and passes it to AddTabPage with the
            // label "Database".
            AddTabPage(control, new TaskControls.DatabaseTaskControl(), "Database", "");
        }
    }
}
