using System.Drawing;
using Lanbezo.Utilities;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Image response
    /// </summary>
    [DisplayName("Image"), Description("Image")]
    public class ImageResponse : Response
    {
        public byte[] Bytes { get; set; }

        public ImageResponse()
        {
        }

        public ImageResponse(Image image)
        {
            Bytes = Utils.ImageToByteArray(image);
        }
    }
}
