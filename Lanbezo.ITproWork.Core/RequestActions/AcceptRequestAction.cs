using System.Windows.Forms;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.RequestActions.Controls;

namespace Lanbezo.ITproWork.Core.RequestActions
{
    public sealed class AcceptRequestAction : RequestAction
    {
        public override Control CreateControl()
        {
            ButtonRequestActionControl ctrl = new ButtonRequestActionControl(this, "Accept", "Accept request: " + Request.DisplayName);
            return ctrl;
        }

        public override void Execute()
        {
            this.Request.Execute();
        }
    }
}
