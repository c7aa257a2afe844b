/*
 * The page of one requesting user in the Tasks sent tab: one RequestDisplayControl for each
 * received request, and a "Send responses" button that sends every response not sent yet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Controls;
using Lanbezo.ITproWork.Core.Data;
using Lanbezo.ITproWork.Core.Requests.General;
using Lanbezo.ITproWork.Core.Responses;
using Lanbezo.ITproWork.WinFormsApp.TaskServiceReference;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.WinFormsApp
{
    public class UserTabPageControl : UserControl
    {
        public Panel panel_Request;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton_SendResponses;

        public UserTabPageControl()
        {
            InitializeComponent();
        }

        private RequestDisplayControl[] RequestControls
        {
            get { return panel_Request.Controls.OfType<RequestDisplayControl>().ToArray(); }
        }

        public void AddRequest(Request request)
        {
            var control = new RequestDisplayControl { Dock = DockStyle.Top, Height = 360 };
            panel_Request.Controls.Add(control);
            control.Init(request);
        }

        public bool IsRequestExists(int requestId)
        {
            return RequestControls.Any(c => c.Request.RequestData.Id == requestId);
        }

        public void FocusRequest(RequestData requestData)
        {
            var control = RequestControls.FirstOrDefault(c => c.Request.RequestData.Id == requestData.Id);
            if (control != null)
            {
                panel_Request.ScrollControlIntoView(control);
                control.Focus();
            }
        }

        private void toolStripButton_SendResponses_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var control in RequestControls)
                {
                    control.FillResponses();
                    Request request = control.Request;
                    foreach (Response response in request.Responses.ToArray())
                    {
                        if (response.ResponseData != null && response.ResponseData.Id != 0)
                            continue;
                        var responseData = new ResponseData
                        {
                            RequestId = request.RequestData.Id,
                            ResponseType = response.GetType().AssemblyQualifiedName,
                            ResponseXml = Utils.SerializeObject(response),
                            Created = DateTime.Now
                        };
                        responseData.InitFromResponse(response);
                        new Service<ITaskService>().Use(s => responseData.Id = s.AddResponse(Program.Session, responseData), "");
                        response.ResponseData = responseData;
                        // An accepted apply request makes the applicant a worker of the task.
                        if (request is ApplyRequest && response is AcceptResponse)
                        {
                            new Service<ITaskService>().Use(s => s.ApplyUser(Program.Session, request.RequestData.Id, request.RequestData.TaskId), "");
                        }
                    }
                    // Shows the sent responses as sent.
                    control.Init(request);
                }
                MessageBox.Show("Responses have been sent.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.panel_Request = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            this.toolStripButton_SendResponses = new ToolStripButton { Text = "Send responses" };
            this.toolStrip1 = new ToolStrip();
            this.toolStrip1.Items.Add(this.toolStripButton_SendResponses);
            this.toolStripButton_SendResponses.Click += new EventHandler(this.toolStripButton_SendResponses_Click);
            this.Controls.Add(this.panel_Request);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UserTabPageControl";
            this.Size = new System.Drawing.Size(800, 450);
        }
    }
}
