/*
 * A named list type of request actions that adds nothing to its base.
 */
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Classes
{
    public sealed class RequestActionList : ExtensionList<RequestAction>
    {
        public RequestActionList()
            : base()
        {
        }
    }
}
