/*
 * The serializable base for contexts: each one gets a new Guid and an empty object dictionary when
 * built, and its construction is logged at debug level.
 */
using System;

using log4net;

using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Common
{
    [Serializable]
    abstract public class ContextBase
    {
        static private readonly ILog Log = LogManager.GetLogger(typeof(ContextBase));
        public SerializableDictionary<string, Object> Data { get; set; }
        public Guid Id { get; set; }

        protected ContextBase()
        {
            Data = new SerializableDictionary<string, object>();
            Id = Guid.NewGuid();
            Log.Debug(this + " has been instantiated");
        }

        public override string ToString()
        {
            String result = GetType() + " Id=" + Id;
            // The count appears only when Data is non-empty, as in "… Id=… Data.Count=2".
            if(Data.Count > 0)
            {
                result += " Data.Count=" + Data.Count;
            }
            return result;
        }

        public virtual void ResetData()
        {
            // This swaps in a new empty dictionary rather than clearing the old one, so code still
            // holding the old reference keeps its entries, and Id is unchanged.
            Data = new SerializableDictionary<string, object>();
        }

    }
}
