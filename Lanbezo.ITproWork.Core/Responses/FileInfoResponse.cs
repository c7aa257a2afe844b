using System;
using System.IO;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// File info response
    /// </summary>
    [DisplayName("File info"), Description("File info")]
    public class FileInfoResponse : Response
    {
        public string FileName { get; set; }
        public long Length { get; set; }
        public DateTime LastWriteTime { get; set; }

        public FileInfoResponse()
        {
        }

        public FileInfoResponse(FileInfo fileInfo)
        {
            FileName = fileInfo.FullName;
            Length = fileInfo.Length;
            LastWriteTime = fileInfo.LastWriteTime;
        }
    }
}
