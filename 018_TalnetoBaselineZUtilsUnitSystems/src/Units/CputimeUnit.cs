/*
 * CPU time units numbered alphabetically, so Hour (1) sorts before Second (4) regardless of size.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum CputimeUnit
    {
        Undefined = 0,
        Hour = 1,
        Millisecond = 2,
        Minute = 3,
        Second = 4,
    }
}
