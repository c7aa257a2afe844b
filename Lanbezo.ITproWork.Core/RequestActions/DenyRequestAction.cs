/*
 * Request action shown as a "Deny" button with an empty second text. Executing it denies the
 * request, passing an empty string.
 */
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.RequestActions.Controls;

namespace Lanbezo.ITproWork.Core.RequestActions
{
    public sealed class DenyRequestAction : RequestAction
    {
        public override void Execute()
        {
            this.Request.Deny("");
        }

        public override Control CreateControl()
        {
            return new ButtonRequestActionControl(this, "Deny", "");
        }
    }
}
