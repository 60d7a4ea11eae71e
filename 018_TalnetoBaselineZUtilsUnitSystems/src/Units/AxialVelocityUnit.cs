/*
 * Axial velocity units: foot or meter per hour or per second.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum AxialVelocityUnit
    {
        Undefined = 0,
        FootPerHour = 1,
        FootPerSecond = 2,
        MeterPerHour = 3,
        MeterPerSecond = 4,
    }
}
