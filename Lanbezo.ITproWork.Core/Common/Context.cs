/*
 * A serializable concrete context that property grids show as expandable, and whose only addition
 * is a ToString override.
 */
using System;
using System.ComponentModel;

using log4net;

namespace Lanbezo.ITproWork.Core.Common
{
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class Context : ContextBase
    {
        static private readonly ILog Log = LogManager.GetLogger(typeof(Context));

        public Context() : base()
        { }

        public override string ToString()
        {
            // Unlike the base version, this never reports the Data count.
            string result = "Id=" + Id;
            return GetType() + " " + result;
        }
    }
}
