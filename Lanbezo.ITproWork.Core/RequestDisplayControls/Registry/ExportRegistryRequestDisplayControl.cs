using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Requests.Registry;

namespace Lanbezo.ITproWork.Core.RequestDisplayControls.Registry
{
    public class ExportRegistryRequestDisplayControl : TextBoxControl, IRequestDisplayControl
    {
        public ExportRegistryRequestDisplayControl()
            : base("Registry key:", true, false)
        {
        }

        public void DisplayRequest(Request request)
        {
            Tag = request;
            textBox_Text.Text = ((ExportRegistryRequest) request).KeyName;
        }
    }
}
