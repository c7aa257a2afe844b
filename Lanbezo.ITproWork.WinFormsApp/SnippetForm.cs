using System;
using System.Drawing;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.TaskProperties;

namespace Lanbezo.ITproWork.WinFormsApp
{
    /// <summary>
    /// Edits the given snippet in place: OK writes the file name and text back into it.
    /// </summary>
    public class SnippetForm : Form
    {
        private TextBox textBox_FileName;
        private TextBox textBox_Text;
        private Button button_OK;
        private Button button_Cancel;

        public SnippetTaskProperty Snippet { get; private set; }

        public SnippetForm(SnippetTaskProperty snippet)
        {
            InitializeComponent();
            Snippet = snippet;
            textBox_FileName.Text = snippet.FileName;
            textBox_Text.Text = snippet.Text;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Snippet.FileName = textBox_FileName.Text;
            Snippet.Text = textBox_Text.Text;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.textBox_FileName = new TextBox { Dock = DockStyle.Top };
            this.textBox_Text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, AcceptsTab = true, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9F) };
            this.button_OK = new Button { Location = new Point(392, 8), Text = "OK" };
            this.button_Cancel = new Button { Location = new Point(473, 8), Text = "Cancel", DialogResult = DialogResult.Cancel };
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            panel.Controls.Add(this.button_OK);
            panel.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.textBox_Text);
            this.Controls.Add(this.textBox_FileName);
            this.Controls.Add(new Label { Dock = DockStyle.Top, Text = "File name:" });
            this.Controls.Add(panel);
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(560, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Snippet";
        }
    }
}
