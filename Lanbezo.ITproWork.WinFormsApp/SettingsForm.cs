using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Edits Config.Instance's AutoStart and Remember; OK stores, applies and saves them.
    /// </summary>
    public class SettingsForm : Form
    {
        private CheckBox checkBox_AutoStart;
        private CheckBox checkBox_Remember;
        private Button button_OK;
        private Button button_Cancel;

        public SettingsForm()
        {
            InitializeComponent();
            checkBox_AutoStart.Checked = Config.Instance.AutoStart;
            checkBox_Remember.Checked = Config.Instance.Remember;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Config.Instance.AutoStart = checkBox_AutoStart.Checked;
            Config.Instance.Remember = checkBox_Remember.Checked;
            Config.Apply();
            Config.Save();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.checkBox_AutoStart = new CheckBox { Location = new Point(12, 12), Width = 280, Text = "&Start with Windows" };
            this.checkBox_Remember = new CheckBox { Location = new Point(12, 42), Width = 280, Text = "&Remember password" };
            this.button_OK = new Button { Location = new Point(136, 80), Text = "OK" };
            this.button_Cancel = new Button { Location = new Point(217, 80), Text = "Cancel", DialogResult = DialogResult.Cancel };
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.Controls.Add(this.checkBox_AutoStart);
            this.Controls.Add(this.checkBox_Remember);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(304, 115);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
        }
    }
}
