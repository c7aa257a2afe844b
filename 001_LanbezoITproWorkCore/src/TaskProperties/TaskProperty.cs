using System.Text;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.Utilities;
using System.Drawing;
using System.Drawing.Imaging;

namespace Lanbezo.ITproWork.Core.TaskProperties
{
    public class SnippetTaskProperty : TextTaskProperty
    {
        public string Encoding { get; set; }
        public string FileName { get; set; }

        public SnippetTaskProperty()
        {
        }

        public override bool Init(Task task)
        {
            return base.Init(task);
        }
    }

    public class ImageTaskProperty : TaskProperty
    {
        public byte[] Bytes { get; set; }

        public ImageTaskProperty()
        {
        }

        public ImageTaskProperty(Image image)
        {
            Bytes = Utils.ImageToByteArray(image);
        }

        public override bool Init(Task task)
        {
            return base.Init(task);
        }
    }

    public class ScreenshotTaskProperty : ImageTaskProperty
    {
        public string WindowName { get; set; }
        public string ProcessName { get; set; }

        public override bool Init(Task task)
        {
            return base.Init(task);
        }

        public ScreenshotTaskProperty()
        {
        }
    }

    public class HttpResponseTaskProperty : TaskProperty
    {
        public byte[] Bytes { get; set; }
        public SerializableDictionary<string,string> Headers { get; set; }

        public HttpResponseTaskProperty()
        {
            Headers = new SerializableDictionary<string, string>();
        }

        public override bool Init(Task task)
        {
            return base.Init(task);
        }
    }
}
