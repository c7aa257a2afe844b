/*
 * Contract for showing a Request passed in through DisplayRequest.
 */
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Interfaces
{
    public interface IRequestDisplayControl
    {
        void DisplayRequest(Request request);
    }
}
