/*
 * Contract for filling a caller-supplied Request; FillRequest returns a bool.
 */
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Interfaces
{
    public interface IRequestInputControl
    {
        bool FillRequest(Request request);
    }
}
