/*
 * Acceleration speed units; the members and values match JerkAccelerationSpeedUnit, but the two
 * stay distinct types.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum AccelerationSpeedUnit
    {
        Undefined = 0,
        CentimeterPerSecondCubed = 1,
        FootPerMillisecondCubed = 2,
        FootPerSecondCubed = 3,
        MeterPerMillisecondCubed = 4,
        MeterPerSecondCubed = 5,
    }
}
