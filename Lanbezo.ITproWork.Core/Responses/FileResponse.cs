using System.ComponentModel;
using System.IO;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.ResponseDisplayControls;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// File response: the file's name and bytes
    /// </summary>
    [DisplayName("File"), Description("File")]
    public class FileResponse : Response
    {
        public string FileName { get; set; }
        public byte[] Bytes { get; set; }

        public FileResponse()
        {
        }

        public FileResponse(string fileName)
        {
            FileName = Path.GetFileName(fileName);
            Bytes = File.ReadAllBytes(fileName);
        }

        public override IResponseDisplayControl CreateDisplayControl()
        {
            return new FileResponseDisplayControl();
        }
    }
}
