using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Requests.Registry;

namespace Lanbezo.ITproWork.Core.RequestInputControls.Registry
{
    public class ExportRegistryRequestInputControl : TextBoxControl, IRequestInputControl
    {
        public ExportRegistryRequestInputControl()
            : base("Registry key:", false, false)
        {
        }

        public bool FillRequest(Request request)
        {
            ((ExportRegistryRequest) request).KeyName = textBox_Text.Text;
            return true;
        }
    }
}
