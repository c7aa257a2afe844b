using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Requests.Windows;

namespace Lanbezo.ITproWork.Core.RequestInputControls.Windows
{
    public class ExecutePowerShellRequestInputControl : TextBoxControl, IRequestInputControl
    {
        public ExecutePowerShellRequestInputControl()
            : base("PowerShell script:", false)
        {
        }

        public bool FillRequest(Request request)
        {
            if (string.IsNullOrWhiteSpace(textBox_Text.Text))
                return false;
            ((ExecutePowerShellRequest) request).ScriptText = textBox_Text.Text;
            return true;
        }
    }
}
