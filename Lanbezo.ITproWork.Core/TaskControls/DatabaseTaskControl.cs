using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Tasks;

namespace Lanbezo.ITproWork.Core.TaskControls
{
    public class DatabaseTaskControl : TextBoxControl, ITaskControl
    {
        public DatabaseTaskControl()
            : base("Connection string:", false)
        {
        }

        public void LoadFromTask()
        {
            textBox_Text.Text = ((DatabaseTask) Tag).ConnectionString;
        }

        public void SaveToTask()
        {
            ((DatabaseTask) Tag).ConnectionString = textBox_Text.Text;
        }
    }
}
