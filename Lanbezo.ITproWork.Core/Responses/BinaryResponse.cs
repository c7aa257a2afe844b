using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Binary data response
    /// </summary>
    [DisplayName("Binary data"), Description("Binary data")]
    public class BinaryResponse : Response
    {
        public byte[] Data { get; set; }

        public BinaryResponse()
        {
        }

        public BinaryResponse(byte[] data)
        {
            Data = data;
        }
    }
}
