using System.Drawing;
using System.Windows.Forms;
using Conversive.AutoUpdater;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Shown by the auto-updater while it downloads the new version.
    /// </summary>
    public class UpdateForm : Form
    {
        public UpdateForm(AutoUpdater autoUpdater)
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Downloading the new version of ITproWork..." });
            ClientSize = new Size(320, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update";
        }
    }
}
