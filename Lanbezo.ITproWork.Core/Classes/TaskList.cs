/*
 * A non-sealed named list type of tasks that adds nothing to its base.
 */
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Classes
{
    public class TaskList : ExtensionList<Task>
    {
        public TaskList()
            : base()
        {
        }
    }
}
