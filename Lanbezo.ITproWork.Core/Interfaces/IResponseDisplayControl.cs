/*
 * Contract for showing a Response passed in through DisplayResponse.
 */
using Lanbezo.ITproWork.Core.Classes;

namespace Lanbezo.ITproWork.Core.Interfaces
{
    public interface IResponseDisplayControl
    {
        void DisplayResponse(Response response);
    }
}
