using Lanbezo.ITproWork.Core.Classes;
using System.Xml.Serialization;
using Lanbezo.ITproWork.Core.Requests.Database;

namespace Lanbezo.ITproWork.Core.Requests.Registry
{
    public abstract class RegistryRequest : Request
    {
        public string KeyName { get; set; }
    }
}
