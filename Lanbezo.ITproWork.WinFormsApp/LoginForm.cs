/*
 * Asks for the user id and password and logs in to the task service. The fields start from
 * Config.Instance, the password only when Remember is set. A failed login keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.WinFormsApp.TaskServiceReference;

namespace Lanbezo.ITproWork.WinFormsApp
{
    public class LoginForm : Form
    {
        private TextBox textBox_UserId;
        private TextBox textBox_Password;
        private CheckBox checkBox_Remember;
        private Button button_OK;
        private Button button_Cancel;

        public LoginForm()
        {
            InitializeComponent();
            textBox_UserId.Text = Config.Instance.UserId;
            checkBox_Remember.Checked = Config.Instance.Remember;
            if (Config.Instance.Remember)
            {
                textBox_Password.Text = Config.Instance.Password;
            }
        }

        /// <summary>
        /// Returns true once a login succeeded, false when the user cancels.
        /// </summary>
        public static bool Login()
        {
            using (var form = new LoginForm())
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            var loginData = new LoginData
            {
                UserId = textBox_UserId.Text,
                Password = textBox_Password.Text,
                Guid = Config.Instance.Guid
            };
            string session = null;
            try
            {
                new Service<ITaskService>().Use(s => session = s.Login(loginData), "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            if (string.IsNullOrEmpty(session))
            {
                MessageBox.Show("Login failed: wrong user id or password.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Program.Session = session;
            Program.UserId = loginData.UserId;
            Config.Instance.UserId = loginData.UserId;
            Config.Instance.Remember = checkBox_Remember.Checked;
            Config.Instance.Password = checkBox_Remember.Checked ? loginData.Password : null;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.textBox_UserId = new TextBox { Location = new System.Drawing.Point(100, 12), Width = 200 };
            this.textBox_Password = new TextBox { Location = new System.Drawing.Point(100, 42), Width = 200, UseSystemPasswordChar = true };
            this.checkBox_Remember = new CheckBox { Location = new System.Drawing.Point(100, 72), Width = 200, Text = "&Remember password" };
            this.button_OK = new Button { Location = new System.Drawing.Point(144, 106), Text = "OK" };
            this.button_Cancel = new Button { Location = new System.Drawing.Point(225, 106), Text = "Cancel", DialogResult = DialogResult.Cancel };
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.Controls.Add(new Label { Location = new System.Drawing.Point(12, 15), Width = 85, Text = "&User id:" });
            this.Controls.Add(this.textBox_UserId);
            this.Controls.Add(new Label { Location = new System.Drawing.Point(12, 45), Width = 85, Text = "&Password:" });
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.checkBox_Remember);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(320, 145);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ITproWork Login";
        }
    }
}
