using System;
using System.Drawing;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Shows the request's input control, when it has one; OK closes only when the control
    /// fills the request.
    /// </summary>
    public class RequestForm : Form
    {
        private readonly Request _request;
        private readonly IRequestInputControl _inputControl;
        private Button button_OK;
        private Button button_Cancel;

        public RequestForm(Request request)
        {
            InitializeComponent();
            _request = request;
            Text = request.DisplayName;
            _inputControl = request.CreateInputControl();
            var control = _inputControl as Control;
            if (control != null)
            {
                control.Tag = request;
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
                control.BringToFront();
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (_inputControl == null || _inputControl.FillRequest(_request))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.button_OK = new Button { Location = new Point(232, 8), Text = "OK" };
            this.button_Cancel = new Button { Location = new Point(313, 8), Text = "Cancel", DialogResult = DialogResult.Cancel };
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            panel.Controls.Add(this.button_OK);
            panel.Controls.Add(this.button_Cancel);
            this.Controls.Add(panel);
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(400, 220);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
