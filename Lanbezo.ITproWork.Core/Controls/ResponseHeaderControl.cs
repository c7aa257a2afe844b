/*
 * Header strip for one response. It shows the response's display name and a remove button. When
 * the user confirms with Yes, the button asks the owning list control to drop the response.
 */
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lanbezo.ITproWork.Core.Controls
{
    public class ResponseHeaderControl 
        : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label label_RequestCreated;
        private Label label_Title;
        private Button button_Remove;

        public ResponseHeaderControl()
        {
            InitializeComponent();
        }


        public void Init(Response response)
        {
            Dock = DockStyle.Top;
            Tag = response;
            this.label_Title.Text = response.DisplayName;

            // The hint's ToolTip is disposed together with the remove button.
            button_Remove.SetToolTip("Remove this response");
        }

        #region Event Handler

        private void button_Remove_Click(object sender
            , EventArgs e)
        {
            // Tag is set only by Init, so a click on a header that was never initialised finds no
            // response and does nothing.
            var response = Tag as Response;
            if (response == null)
                return;
            if (MessageBox.Show("Do you really want to remove this response?" +
                Environment.NewLine + response.Title, "Remove Response",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The expected nesting is this header inside a ResponseControl, inside the list's
                // response panel, whose parent is the ResponseListControl. Any other nesting makes
                // the cast yield null, so the confirmed removal does nothing.
                var pControl = Parent.Parent.Parent as ResponseListControl;
                if (pControl == null)
                    return;
                pControl.RemoveResponse(response);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_RequestCreated = new Label();
            this.label_Title = new Label();
            this.button_Remove = new Button();
            this.SuspendLayout();
            // 
            // label_RequestCreated
            // 
            this.label_RequestCreated.Dock = DockStyle.Right;
            this.label_RequestCreated.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label_RequestCreated.ForeColor = SystemColors.ControlLightLight;
            this.label_RequestCreated.Location = new Point(182, 0);
            this.label_RequestCreated.Name = "label_RequestCreated";
            this.label_RequestCreated.Size = new Size(185, 27);
            this.label_RequestCreated.TabIndex = 0;
            this.label_RequestCreated.Text = "Date";
            this.label_RequestCreated.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Title
            // 
            this.label_Title.Dock = DockStyle.Fill;
            this.label_Title.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label_Title.ForeColor = SystemColors.ControlLightLight;
            this.label_Title.Location = new Point(0, 0);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new Size(182, 27);
            this.label_Title.TabIndex = 1;
            this.label_Title.Text = "Title";
            this.label_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button_Remove
            // 
            this.button_Remove.BackColor = Color.Black;
            this.button_Remove.Cursor = Cursors.Hand;
            this.button_Remove.Dock = DockStyle.Right;
            this.button_Remove.FlatAppearance.MouseOverBackColor = Color.DarkRed;
            this.button_Remove.FlatStyle = FlatStyle.Flat;
            this.button_Remove.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.button_Remove.ForeColor = Color.White;
            this.button_Remove.Location = new Point(367, 0);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new Size(27, 27);
            this.button_Remove.TabIndex = 2;
            this.button_Remove.Text = "X";
            this.button_Remove.UseVisualStyleBackColor = false;
            this.button_Remove.Click += new EventHandler(this.button_Remove_Click);
            // 
            // ResponseHeaderControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDark;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_RequestCreated);
            this.Controls.Add(this.button_Remove);
            this.Name = "ResponseHeaderControl";
            this.Size = new Size(394, 27);
            this.ResumeLayout(false);
        }
    }
}
