/*
 * Defines the kinds of payload that can be attached to a task: plain text, files read from disk or
 * copied from a stream, image bytes, code snippets, screenshots with window and process names, and
 * HTTP responses with headers. Every class derives from TaskProperty, and the Init overrides shown
 * only pass through to the base.
 */
using System.IO;
using System.Text;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.Utilities;
using System.Drawing;
using System.Drawing.Imaging;

namespace Lanbezo.ITproWork.Core.TaskProperties
{
    public class TextTaskProperty : TaskProperty
    {
        public string Text { get; set; }
    }

    public class FileTaskProperty : TaskProperty
    {
        public string FileName { get; set; }
        public byte[] Bytes { get; set; }

        public FileTaskProperty()
        {
        }

        /// <summary>
        /// Keeps only the name part of the path and reads the whole file into memory now; read
        /// errors propagate to the caller.
        /// </summary>
        public FileTaskProperty(string filePath)
        {
            FileName = Path.GetFileName(filePath);
            Bytes = File.ReadAllBytes(filePath);
        }

        /// <summary>
        /// Copies from the stream's current position to its end; the stream is neither rewound nor
        /// disposed here, so the caller still owns it.
        /// </summary>
        public FileTaskProperty(Stream stream, string fileName)
        {
            FileName = fileName;
            var memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            Bytes = memoryStream.ToArray();
        }
    }

    /// <summary>
    /// Adds no state; only the type marks the file as an image.
    /// </summary>
    public class ImageFileTaskProperty : FileTaskProperty
    {
        public ImageFileTaskProperty()
        {
        }

        public ImageFileTaskProperty(string filePath)
            : base(filePath)
        {
        }
    }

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

        /// <summary>
        /// Stores the image as bytes via Utils.ImageToByteArray.
        /// </summary>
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

        /// <summary>
        /// Starts Headers empty, so it is non-null after construction unless reassigned.
        /// </summary>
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
