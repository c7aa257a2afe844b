using System.Data;
using System.IO;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Dataset response
    /// </summary>
    [DisplayName("Dataset"), Description("Dataset")]
    public class DatasetResponse : Response
    {
        public string Xml { get; set; }

        public DatasetResponse()
        {
        }

        public DatasetResponse(DataSet dataSet)
        {
            var writer = new StringWriter();
            dataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
            Xml = writer.ToString();
        }
    }
}
