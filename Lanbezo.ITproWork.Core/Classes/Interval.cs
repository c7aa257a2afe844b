/*
 * Three time units, numbered 0 (Minutes) to 2 (Days) by default.
 */
namespace Lanbezo.ITproWork.Core.Classes
{
    public enum Interval
    {
        Minutes,
        Hours,
        Days,
    }
}
