/*
 * Wraps one response's content control under a header strip, so each response in a list shows as a
 * header above a scrolling body panel.
 */
using Lanbezo.ITproWork.Core.Classes;
using System.Drawing;
using System.Windows.Forms;

namespace Lanbezo.ITproWork.Core.Controls
{
    public class ResponseControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private ResponseHeaderControl responseHeaderControl1;
        private Panel panel_Response;

        public ResponseControl()
        {
            InitializeComponent();
        }

        internal void Init(Response response
            , Control responseControl)
        {
            // Tag holds the response so that RemoveResponse in the list control can find this
            // wrapper by comparing Tag with the response.
            this.Tag = response;
            // The wrapper takes the content control's height, and the header keeps its 27 pixels
            // of that. A 228-pixel content control therefore leaves a 201-pixel body panel, which
            // scrolls the rest.
            Height = responseControl.Height;
            this.responseHeaderControl1.Init(response);
            panel_Response.Controls.Add(responseControl);
            responseControl.Dock = DockStyle.Fill;
            Dock = DockStyle.Top;
            this.SendToBack();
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
            this.responseHeaderControl1 = new ResponseHeaderControl();
            this.panel_Response = new Panel();
            this.SuspendLayout();
            // 
            // responseHeaderControl1
            // 
            this.responseHeaderControl1.BackColor = SystemColors.ControlDark;
            this.responseHeaderControl1.Dock = DockStyle.Top;
            this.responseHeaderControl1.Location = new Point(0, 0);
            this.responseHeaderControl1.Name = "responseHeaderControl1";
            this.responseHeaderControl1.Size = new Size(418, 27);
            this.responseHeaderControl1.TabIndex = 0;
            // 
            // panel_Response
            // 
            this.panel_Response.AutoScroll = true;
            this.panel_Response.Dock = DockStyle.Fill;
            this.panel_Response.Location = new Point(0, 27);
            this.panel_Response.Name = "panel_Response";
            this.panel_Response.Size = new Size(418, 228);
            this.panel_Response.TabIndex = 1;
            // 
            // ResponseControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel_Response);
            this.Controls.Add(this.responseHeaderControl1);
            this.Name = "ResponseControl";
            this.Size = new Size(418, 255);
            this.ResumeLayout(false);
        }
    }
}
