/*
 * Shows one request as a stack of docked sections: a header, the request body, an action list and
 * a response list that fills the rest. Init saves the request and then fills the four sections in
 * a fixed order. FillResponses forwards to the response list.
 */
using System.Drawing;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Controls
{
    public class RequestDisplayControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private RequestHeaderControl requestHeaderControl1;
        private Panel panel_Request;
        private RequestActionListControl requestActionListControl1;
        private ResponseListControl responseListControl1;

        public Request Request { get; set; }
        public RequestDisplayControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Request must not be null, because every Display method dereferences it.
        /// </summary>
        public void Init(Request request)
        {
            Request = request;
            Tag = request;
            this.DisplayHeader();
            this.DisplayRequest();
            this.DisplayResponse();
            this.DisplayActions();
        }


        private void DisplayActions()
        {
            // Default actions are added to the request on every Init, before the action list reads
            // Request.Actions.
            Request.AddDefaultActions();
            requestActionListControl1.Init(Request.Actions);
        }

        private void DisplayHeader()
        {
            requestHeaderControl1.Init(Request);
        }

        private void DisplayRequest()
        {
            // Clearing first means a later Init with another request replaces the body control
            // instead of stacking a second one beside it; the old one is disposed, which also
            // takes it out of the panel.
            while (panel_Request.Controls.Count > 0)
                panel_Request.Controls[0].Dispose();
            IRequestDisplayControl ctrl = Request.CreateDisplayControl();
            if (ctrl != null)
            {
                var control = (Control) ctrl;
                panel_Request.Controls.Add(control);
                ctrl.DisplayRequest(Request);
            }
        }

        private void DisplayResponse()
        {
            // Default responses are added only when the request has none, so existing responses
            // stay as they are. The list is then built in full rather than header only.
            if (!Request.HasResponse())
                Request.AddDefaultResponses();
            responseListControl1.Init(Request, false);
        }


        public void FillResponses()
        {
            responseListControl1.FillResponses();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The response list is added first and the header last. The top-docked sections therefore
        /// stack as header, body panel and actions, and the response list fills the space below
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Request = new Panel();
            this.requestActionListControl1 = new RequestActionListControl();
            this.requestHeaderControl1 = new RequestHeaderControl();
            this.responseListControl1 = new ResponseListControl();
            this.SuspendLayout();
            // 
            // panel_Request
            // 
            this.panel_Request.AutoScroll = true;
            this.panel_Request.Dock = DockStyle.Top;
            this.panel_Request.Location = new Point(0, 27);
            this.panel_Request.Name = "panel_Request";
            this.panel_Request.Size = new Size(502, 85);
            this.panel_Request.TabIndex = 1;
            // 
            // requestActionListControl1
            // 
            this.requestActionListControl1.Dock = DockStyle.Top;
            this.requestActionListControl1.Location = new Point(0, 112);
            this.requestActionListControl1.Name = "requestActionListControl1";
            this.requestActionListControl1.Size = new Size(502, 38);
            this.requestActionListControl1.TabIndex = 2;
            // 
            // requestHeaderControl1
            // 
            this.requestHeaderControl1.BackColor = SystemColors.ControlDark;
            this.requestHeaderControl1.Dock = DockStyle.Top;
            this.requestHeaderControl1.Location = new Point(0, 0);
            this.requestHeaderControl1.Name = "requestHeaderControl1";
            this.requestHeaderControl1.Size = new Size(502, 27);
            this.requestHeaderControl1.TabIndex = 0;
            // 
            // responseListControl1
            // 
            this.responseListControl1.Dock = DockStyle.Fill;
            this.responseListControl1.Location = new Point(0, 150);
            this.responseListControl1.Name = "responseListControl1";
            this.responseListControl1.Size = new Size(502, 122);
            this.responseListControl1.TabIndex = 3;
            // 
            // RequestDisplayControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.responseListControl1);
            this.Controls.Add(this.requestActionListControl1);
            this.Controls.Add(this.panel_Request);
            this.Controls.Add(this.requestHeaderControl1);
            this.Name = "RequestDisplayControl";
            this.Size = new Size(502, 272);
            this.ResumeLayout(false);
        }
    }
}
