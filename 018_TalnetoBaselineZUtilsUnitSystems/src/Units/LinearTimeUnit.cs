/*
 * Linear time units: Day at 1 and Second at 2.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum LinearTimeUnit
    {
        Undefined = 0,
        Day = 1,
        Second = 2,
    }
}
