using System;
using System.Drawing;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Data;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Shows the task that is about to be sent; OK sends it, Cancel goes back to the task form.
    /// </summary>
    public class TaskConfirmForm : Form
    {
        private TextBox textBox_Task;
        private Button button_OK;
        private Button button_Cancel;

        public TaskConfirmForm()
        {
            InitializeComponent();
        }

        public void Init(TaskData taskData)
        {
            textBox_Task.Text = "Title: " + taskData.Title + Environment.NewLine +
                "Price: " + taskData.Price + Environment.NewLine +
                "Deadline: " + taskData.Deadline + Environment.NewLine +
                "Tags: " + taskData.Tags + Environment.NewLine + Environment.NewLine +
                taskData.Description;
        }

        private void InitializeComponent()
        {
            this.textBox_Task = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            this.button_OK = new Button { Location = new Point(232, 8), Text = "Send", DialogResult = DialogResult.OK };
            this.button_Cancel = new Button { Location = new Point(313, 8), Text = "Cancel", DialogResult = DialogResult.Cancel };
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            panel.Controls.Add(this.button_OK);
            panel.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.textBox_Task);
            this.Controls.Add(panel);
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(400, 300);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Send this task?";
        }
    }
}
