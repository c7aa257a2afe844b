using System;
using System.Drawing;
using System.Windows.Forms;
using Conversive.AutoUpdater;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Shown by the auto-updater once the update is in place: restart the program now, or later.
    /// </summary>
    public class UpdateRestartForm : Form
    {
        private Button button_Restart;
        private Button button_Later;

        public UpdateRestartForm(AutoUpdater autoUpdater)
        {
            this.button_Restart = new Button { Location = new Point(110, 50), Width = 100, Text = "Restart now" };
            this.button_Later = new Button { Location = new Point(215, 50), Width = 100, Text = "Later", DialogResult = DialogResult.Cancel };
            this.button_Restart.Click += new EventHandler(this.button_Restart_Click);
            this.Controls.Add(new Label { Location = new Point(12, 12), Width = 300, Text = "The new version is ready. Restart ITproWork now?" });
            this.Controls.Add(this.button_Restart);
            this.Controls.Add(this.button_Later);
            this.AcceptButton = this.button_Restart;
            this.CancelButton = this.button_Later;
            this.ClientSize = new Size(330, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Update";
        }

        private void button_Restart_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Application.Restart();
        }
    }
}
