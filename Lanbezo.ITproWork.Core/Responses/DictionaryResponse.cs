using System.Collections.Generic;
using Lanbezo.Utilities;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// DictionaryResponse response object
    /// </summary>
    [DisplayName("Dictionary data"), Description("Dictionary data")]
    public class DictionaryResponse : Response
    {
        /// <summary>
        /// Keys and values collection
        /// </summary>
        public SerializableDictionary<string, string> Data { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public DictionaryResponse()
        {
            Data = new SerializableDictionary<string, string>();
            Input = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dict">Dictionary object interface</param>
        public DictionaryResponse(IDictionary<string, string> dict)
        {
            Data = new SerializableDictionary<string, string>(dict);
        }
    }
}
