/*
 * A named list type of responses that adds nothing to its base.
 */
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Classes
{
    public sealed class ResponseList : ExtensionList<Response>
    {
        public ResponseList()
            : base()
        {
        }
    }
}
