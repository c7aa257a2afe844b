/*
 * Base of the controls that show or edit one text of the model object in their Tag (a request's
 * script or key name, a response's text): an optional title label above a text box.
 */
using System.Windows.Forms;

namespace Lanbezo.ITproWork.Core.Controls
{
    public class TextBoxControl : UserControl
    {
        protected readonly Label label_Title = new Label { Dock = DockStyle.Top, Height = 20 };
        protected readonly TextBox textBox_Text = new TextBox { Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public TextBoxControl(string title, bool readOnly, bool multiline = true)
        {
            Height = multiline ? 120 : 50;
            Dock = DockStyle.Fill;
            textBox_Text.ReadOnly = readOnly;
            textBox_Text.Multiline = multiline;
            label_Title.Text = title;
            label_Title.Visible = !string.IsNullOrEmpty(title);
            Controls.Add(textBox_Text);
            Controls.Add(label_Title);
        }
    }
}
