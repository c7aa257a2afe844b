/*
 * Two calls on a caller-supplied Response: InitResponse, and FillResponse returning a bool.
 */
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Interfaces
{
    public interface IResponseInputControl
    {
        void InitResponse(Response response);
        bool FillResponse(Response response);
    }
}
