using System;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Common;

namespace Lanbezo.ITproWork.Core.RequestActions.Controls
{
    /// <summary>
    /// A button that runs the request action in its Tag.
    /// </summary>
    public class ButtonRequestActionControl : Button
    {
        public ButtonRequestActionControl(RequestAction requestAction, string text, string toolTip)
        {
            Tag = requestAction;
            Text = text;
            this.SetToolTip(toolTip);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ((RequestAction) Tag).Execute();
        }
    }
}
