using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Data;
using System.Xml.Serialization;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Tasks;

namespace Lanbezo.ITproWork.Core.Requests.Database
{
    public abstract class ExecuteDbRequest : Request
    {
        public string Sql { get;set;}

        [XmlIgnore]
        public DatabaseTask DatabaseTask
        {
            get
            {
                return Task as DatabaseTask;
            }
        }
    }
}
