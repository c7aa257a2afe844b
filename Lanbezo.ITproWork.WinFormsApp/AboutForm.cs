using System.Drawing;
using System.Windows.Forms;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class AboutForm : Form
    {
        private Label label_About;
        private Button button_OK;

        public AboutForm()
        {
            InitializeComponent();
            label_About.Text = "ITproWork" + System.Environment.NewLine + "Version " + Utils.GetVersion();
        }

        private void InitializeComponent()
        {
            this.label_About = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            this.button_OK = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            this.Controls.Add(this.label_About);
            this.Controls.Add(this.button_OK);
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(260, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
        }
    }
}
