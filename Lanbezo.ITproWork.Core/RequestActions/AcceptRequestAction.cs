/*
 * Request action shown as an "Accept" button whose text names the request. When executed, it runs
 * the request itself.
 */
using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.RequestActions.Controls;

namespace Lanbezo.ITproWork.Core.RequestActions
{
    public sealed class AcceptRequestAction : RequestAction
    {
        public override Control CreateControl()
        {
            return new ButtonRequestActionControl(this, "Accept", "Accept request: " + Request.DisplayName);
        }

        public override void Execute()
        {
            this.Request.Execute();
        }
    }
}
