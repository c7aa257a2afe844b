/*
 * Parameterless load and save calls, so implementers reach their task through their own state.
 */
namespace Lanbezo.ITproWork.Core.Interfaces
{
    public interface ITaskControl
    {
        void LoadFromTask();
        void SaveToTask();
    }
}
