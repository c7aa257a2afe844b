using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Controls
{
    /// <summary>
    /// A row of the controls of a request's actions.
    /// </summary>
    public class RequestActionListControl : FlowLayoutPanel
    {
        public void Init(RequestActionList requestActions)
        {
            Tag = requestActions;
            // The old action controls are disposed, which also takes them out of the row.
            while (Controls.Count > 0)
                Controls[0].Dispose();
            foreach (RequestAction requestAction in requestActions)
            {
                Control control = requestAction.CreateControl();
                if (control != null)
                    Controls.Add(control);
            }
        }
    }
}
