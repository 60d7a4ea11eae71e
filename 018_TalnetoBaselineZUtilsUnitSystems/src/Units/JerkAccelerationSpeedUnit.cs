/*
 * Units as length per second or millisecond cubed, with the same members and numbers as
 * AccelerationSpeedUnit.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum JerkAccelerationSpeedUnit
    {
        Undefined = 0,
        CentimeterPerSecondCubed = 1,
        FootPerMillisecondCubed = 2,
        FootPerSecondCubed = 3,
        MeterPerMillisecondCubed = 4,
        MeterPerSecondCubed = 5,
    }
}
