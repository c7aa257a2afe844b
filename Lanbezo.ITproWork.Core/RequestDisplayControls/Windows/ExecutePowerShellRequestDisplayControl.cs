using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Requests.Windows;

namespace Lanbezo.ITproWork.Core.RequestDisplayControls.Windows
{
    public class ExecutePowerShellRequestDisplayControl : TextBoxControl, IRequestDisplayControl
    {
        public ExecutePowerShellRequestDisplayControl()
            : base("PowerShell script:", true)
        {
        }

        public void DisplayRequest(Request request)
        {
            Tag = request;
            textBox_Text.Text = ((ExecutePowerShellRequest) request).ScriptText;
        }
    }
}
