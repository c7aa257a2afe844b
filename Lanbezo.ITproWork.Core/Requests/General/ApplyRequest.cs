using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.Core.Requests.General
{
    /// <summary>
    /// Sent by a user who applies for a task; the task's owner accepts or denies it.
    /// </summary>
    [Category("General")]
    [Description("Apply for the task")]
    [DisplayName("Apply")]
    public class ApplyRequest : Request
    {
        public override void Execute()
        {
            this.Accept();
        }

        public override IRequestInputControl CreateInputControl()
        {
            return null;
        }

        public override IRequestDisplayControl CreateDisplayControl()
        {
            return null;
        }
    }
}
