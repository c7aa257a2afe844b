using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.Core.ResponseInputControls
{
    public class TextResponseInputControl : TextBoxControl, IResponseInputControl
    {
        public TextResponseInputControl()
            : base(null, false)
        {
        }

        public void InitResponse(Response response)
        {
            Tag = response;
            label_Title.Text = response.Title;
            label_Title.Visible = true;
            textBox_Text.Text = response.Text;
        }

        public bool FillResponse(Response response)
        {
            response.Text = textBox_Text.Text;
            return true;
        }
    }
}
