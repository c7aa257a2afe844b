/*
 * Lists a request's responses in a scrolling panel. Each response gets either an editable input
 * control or a read-only display control, wrapped in a ResponseControl. Init rebuilds this state
 * from Request.Responses. The drop-down adds a new input response and rebuilds, and a response
 * header's remove button calls RemoveResponse. A timer rebuilds the list whenever the response
 * count differs from the count that the last Init saw.
 */
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lanbezo.ITproWork.Core.Controls
{
    public class ResponseListControl : UserControl
    {
        public Request Request;
        private IContainer components;
        private Panel panel_Responses;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripDropDownButton toolStripDropDownButton_Responses;
        private Timer timer1;
        /// <summary>
        /// -1 means no count has been taken yet, so any count, zero included, differs and forces a
        /// rebuild on the next tick.
        /// </summary>
        private int _responseCount = -1;

        public ResponseListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With headerOnly true the existing wrappers stay in place. It still builds a control for
        /// each response to decide which ones count, and it refreshes the drop-down and the status
        /// text.
        /// </summary>
        public void Init(Request request
            , bool headerOnly = false)
        {
            Request = request;
            // A full rebuild disposes the old wrappers, which also takes them out of the panel.
            if (!headerOnly)
                while (panel_Responses.Controls.Count > 0)
                    panel_Responses.Controls[0].Dispose();
            // This return comes after the clear, so a null request or list leaves an empty panel
            // and the status label unchanged.
            if (request == null || request.Responses == null)
                return;
            var responses = new List<Response>();
            Tag = request.Responses;
            _responseCount = request.Responses.Count;
            foreach (Response response in request.Responses)
            {
                Control ctrl = null;
                // An editable control goes only to a response flagged Input that has no saved data
                // (null data or Id 0). Every other response gets a display control, which is
                // filled at once.
                if ((response.ResponseData == null
                    || response.ResponseData.Id == 0)
                    && response.Input)
                {
                    var ic = response.CreateInputControl();
                    if (ic != null)
                    {
                        ctrl = (Control)ic;
                        ic.InitResponse(response);
                    }
                }
                else
                {
                    var dc = response.CreateDisplayControl();
                    if (dc != null)
                    {
                        ctrl = (Control)dc;
                        dc.DisplayResponse(response);
                    }
                }
                if (ctrl != null)
                {
                    // Only responses that produced a control are counted. For example, five
                    // responses where one returns no control show "4 response(s)".
                    responses.Add(response);
                    if (!headerOnly)
                    {
                        ResponseControl rc = new ResponseControl();
                        rc.Init(response, ctrl);
                        panel_Responses.Controls.Add(rc);
                    }
                }
            }
            // The callback receives an object cast to Response. It marks the object as input,
            // gives it new data stamped with the current time, and adds it to the request. It then
            // rebuilds the list in full.
            UiUtils.AddTypesToDropDownButton<Response>(toolStripDropDownButton_Responses
                , new UiUtils.ClickAddTypeDelegate(obj =>
                {
                    var response = (Response) obj;
                    response.Input = true;
                    response.ResponseData = new ResponseData()
                    {
                        Created = DateTime.Now
                    };
                    if (Request != null)
                    {
                        Request.AddResponse(response, true);
                        // The rebuild also updates _responseCount, so the timer does not rebuild a
                        // second time for this addition.
                        Init(Request, false);
                    }
                }));
            toolStripStatusLabel1.Text = (responses.Count == 0) ? 
                "No response" :
                string.Format("{0} response(s)", responses.Count);
        }

        /// <summary>
        /// The panel's children are ResponseControl wrappers, and the content controls sit in their
        /// body panels. Each content control that implements IResponseInputControl and has a
        /// Response in Tag receives FillResponse.
        /// </summary>
        public void FillResponses()
        {
            foreach (Control ctrl in panel_Responses.Controls.Cast<Control>()
                .SelectMany(wrapper => wrapper.Controls.Cast<Control>())
                .SelectMany(panel => panel.Controls.Cast<Control>()))
            {
                if (ctrl is IResponseInputControl)
                {
                    var response = ctrl.Tag as Response;
                    if (response != null)
                        ((IResponseInputControl) ctrl).FillResponse(response);
                }
            }
        }

        /// <summary>
        /// Removes the wrapper whose Tag is the response, then drops the response from the request.
        /// It then calls Init with headerOnly, which leaves the remaining wrappers alone and
        /// refreshes only the count and the status.
        /// </summary>
        internal void RemoveResponse(Response response)
        {
            foreach (Control ctrl in panel_Responses.Controls)
            {
                if (ctrl.Tag == response)
                {
                    panel_Responses.Controls.Remove(ctrl);
                    // The break is required: the collection has just changed, so going on with the
                    // foreach would throw.
                    break;
                }
            }
            Request.Responses.Remove(response);
            Init(Request, true);
        }

        #region Timer Eventhandler

        /// <summary>
        /// Polls at the Windows Forms timer's default 100 ms interval, so code outside this control
        /// can add or remove responses and the view catches up.
        /// </summary>
        private void timer1_Tick(object sender, 
            EventArgs e)
        {
            if (Request == null || Request.Responses == null)
                return;
            // Only the count is compared, so swapping one response for another with the count
            // unchanged triggers no rebuild.
            if (_responseCount != Request.Responses.Count)
                this.Init(Request, false);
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResponseListControl));
            this.panel_Responses = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripDropDownButton_Responses = new ToolStripDropDownButton();
            this.timer1 = new Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Responses
            // 
            this.panel_Responses.AutoScroll = true;
            this.panel_Responses.Dock = DockStyle.Fill;
            this.panel_Responses.Location = new Point(0, 27);
            this.panel_Responses.Name = "panel_Responses";
            this.panel_Responses.Size = new Size(451, 138);
            this.panel_Responses.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripDropDownButton_Responses});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(451, 27);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 165);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(451, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(21, 20);
            this.toolStripStatusLabel1.Text = "...";
            // 
            // toolStripDropDownButton_Responses
            // 
            this.toolStripDropDownButton_Responses.Image = ((Image)(resources.GetObject("toolStripDropDownButton_Responses.Image")));
            this.toolStripDropDownButton_Responses.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton_Responses.Name = "toolStripDropDownButton_Responses";
            this.toolStripDropDownButton_Responses.Size = new Size(129, 24);
            this.toolStripDropDownButton_Responses.Text = "Add response";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // ResponseListControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel_Responses);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ResponseListControl";
            this.Size = new Size(451, 190);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
