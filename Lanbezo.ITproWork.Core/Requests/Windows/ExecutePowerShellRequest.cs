using System;
using System.ComponentModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.RequestDisplayControls.Windows;
using Lanbezo.ITproWork.Core.RequestInputControls.Windows;

namespace Lanbezo.ITproWork.Core.Requests.Windows
{
    [Category("Windows")]
    [Description("Execute PowerShell script request")]
    [DisplayName("Execute PowerShell script")]
    public class ExecutePowerShellRequest : Request
    {
        public string ScriptText { get; set; }

        public override void Execute()
        {
            try
            {
                var rs = RunspaceFactory.CreateRunspace();
                rs.Open();
                Pipeline p = rs.CreatePipeline();
                p.Commands.AddScript(ScriptText);
                p.Commands.Add("Out-String");

                var invokeResults = p.Invoke();

                rs.Close();

                var sb = new StringBuilder();
                foreach (var item in invokeResults)
                {
                    sb.AppendLine(item.ToString());
                }

                this.Txt(sb.ToString());

            }
            catch (Exception x)
            {

                this.HandleException(x);
            }
        }

        public override IRequestDisplayControl CreateDisplayControl()
        {
            return new ExecutePowerShellRequestDisplayControl();
        }

        public override Interfaces.IRequestInputControl CreateInputControl()
        {
            return new ExecutePowerShellRequestInputControl();
        }
    }
}
