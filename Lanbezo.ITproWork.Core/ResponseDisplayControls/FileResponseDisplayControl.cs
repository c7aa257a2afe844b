using System;
using System.IO;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Responses;

namespace Lanbezo.ITproWork.Core.ResponseDisplayControls
{
    /// <summary>
    /// Shows a file response's name and size; Save writes its bytes to a chosen file.
    /// </summary>
    public class FileResponseDisplayControl : UserControl, IResponseDisplayControl
    {
        private readonly Label label_File = new Label { Dock = DockStyle.Fill };
        private readonly Button button_Save = new Button { Dock = DockStyle.Right, Text = "Save" };
        private readonly SaveFileDialog saveFileDialog_File = new SaveFileDialog();

        public FileResponseDisplayControl()
        {
            Height = 60;
            Controls.Add(label_File);
            Controls.Add(button_Save);
            button_Save.Click += button_Save_Click;
        }

        public void DisplayResponse(Response response)
        {
            Tag = response;
            var fileResponse = (FileResponse) response;
            label_File.Text = fileResponse.FileName + " (" + (fileResponse.Bytes == null ? 0 : fileResponse.Bytes.Length) + " bytes)";
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            var fileResponse = (FileResponse) Tag;
            saveFileDialog_File.FileName = fileResponse.FileName;
            if (saveFileDialog_File.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllBytes(saveFileDialog_File.FileName, fileResponse.Bytes);
            }
        }
    }
}
