/*
 * Header bar that sums up a list of responses by their count. The right-hand label stays hidden
 * and keeps its designer text.
 */
using Lanbezo.ITproWork.Core.Classes;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lanbezo.ITproWork.Core.Controls
{
    public class ResponseListHeaderControl 
        : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label label_;
        private Label label_Title;

        public ResponseListHeaderControl()
        {
            InitializeComponent();
        }

        public void Init(List<Response> responses)
        {
            Dock = DockStyle.Top;
            Tag = responses;
            // Null and empty lists both read "No response", and three items read "3 response(s)".
            // Tag keeps the list that was passed in.
            label_Title.Text = (responses == null || responses.Count == 0) ?
                "No response" :
                string.Format("{0} response(s)", responses.Count);
        }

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
            this.label_ = new Label();
            this.label_Title = new Label();
            this.SuspendLayout();
            // 
            // label_
            // 
            this.label_.BackColor = SystemColors.ControlDarkDark;
            this.label_.Dock = DockStyle.Right;
            this.label_.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label_.ForeColor = SystemColors.ControlLightLight;
            this.label_.Location = new Point(209, 0);
            this.label_.Name = "label_";
            this.label_.Size = new Size(185, 27);
            this.label_.TabIndex = 0;
            this.label_.Text = "...";
            this.label_.TextAlign = ContentAlignment.MiddleRight;
            this.label_.Visible = false;
            // 
            // label_Title
            // 
            this.label_Title.BackColor = SystemColors.ControlDarkDark;
            this.label_Title.Dock = DockStyle.Fill;
            this.label_Title.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label_Title.ForeColor = SystemColors.ControlLightLight;
            this.label_Title.Location = new Point(0, 0);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new Size(209, 27);
            this.label_Title.TabIndex = 1;
            this.label_Title.Text = "Title";
            this.label_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ResponseListHeaderControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDark;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_);
            this.Name = "ResponseListHeaderControl";
            this.Size = new Size(394, 27);
            this.ResumeLayout(false);
        }
    }
}
