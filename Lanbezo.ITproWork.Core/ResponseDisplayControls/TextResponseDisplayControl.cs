using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.Core.ResponseDisplayControls
{
    public class TextResponseDisplayControl : TextBoxControl, IResponseDisplayControl
    {
        public TextResponseDisplayControl()
            : base(null, true)
        {
        }

        public void DisplayResponse(Response response)
        {
            Tag = response;
            textBox_Text.Text = response.Text;
        }
    }
}
