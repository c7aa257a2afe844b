using System;
using System.IO;
using System.Reflection;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.RequestInputControls.Registry;
using Lanbezo.ITproWork.Core.RequestDisplayControls.Registry;
using System.ComponentModel;
using System.Xml.Serialization;
using Lanbezo.ITproWork.Core.Interfaces;

namespace Lanbezo.ITproWork.Core.Requests.Registry
{
    [Description("Registry export request")]
    [DisplayName("Export registry")]
    [Category("Registry")]
    public class ExportRegistryRequest : RegistryRequest
    {
        public override void Execute()
        {
            try
            {
                if(String.IsNullOrEmpty(this.KeyName))
                {
                    this.Error("Missing key name.");
                    return;
                }

                String fileName = Path.Combine(Path.GetTempPath(), "_ExportRegistryRequest.reg");
                var process = System.Diagnostics.Process.Start("regedit.exe", "/e \"" + fileName + "\" \"" + this.KeyName.Replace("\"", "") + "\"");
                if (process == null)
                {
                    this.Error("Cannot start regedit.exe");
                    return;
                }
                process.WaitForExit();

                this.File(fileName);
            }
            catch (Exception x)
            {
                this.HandleException(x);
            }
        }

        public override IRequestInputControl CreateInputControl()
        {
            return new ExportRegistryRequestInputControl();
        }

        public override IRequestDisplayControl CreateDisplayControl()
        {
            return new ExportRegistryRequestDisplayControl();
        }
    }
}
