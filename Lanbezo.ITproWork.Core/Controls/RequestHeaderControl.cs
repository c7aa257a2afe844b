using System.Drawing;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Controls
{
    /// <summary>
    /// Header strip for one request: its display name and text, and the date it was created.
    /// </summary>
    public class RequestHeaderControl : UserControl
    {
        private readonly Label label_Title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label label_RequestCreated = new Label { Dock = DockStyle.Right, Width = 185, TextAlign = ContentAlignment.MiddleRight };

        public RequestHeaderControl()
        {
            Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ForeColor = SystemColors.ControlLightLight;
            Controls.Add(label_Title);
            Controls.Add(label_RequestCreated);
        }

        public void Init(Request request)
        {
            Tag = request;
            label_Title.Text = string.IsNullOrEmpty(request.Text) ? request.DisplayName : request.DisplayName + ": " + request.Text;
            var created = request.RequestData == null ? null : request.RequestData.Created;
            label_RequestCreated.Text = created.HasValue ? created.Value.ToString("yyyy-MM-dd   HH:mm") : "";
        }
    }
}
