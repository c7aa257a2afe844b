using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Classes
{
    /// <summary>
    /// Base of the attachments of a task (texts, files, images).
    /// </summary>
    public abstract class TaskProperty : Extension
    {
        /// <summary>
        /// Called when the property is added to a task; false keeps it out of the task.
        /// </summary>
        public virtual bool Init(Task task)
        {
            return true;
        }
    }
}
