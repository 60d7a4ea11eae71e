/*
 * Lateral velocity units: centimeter, foot or meter per millisecond, second, hour, day or year, 15
 * in all. They are numbered alphabetically, so CentimeterPerYear (5) comes before FootPerDay (6).
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum LateralVelocityUnit
    {
        Undefined = 0,
        CentimeterPerDay = 1,
        CentimeterPerHour = 2,
        CentimeterPerMillisecond = 3,
        CentimeterPerSecond = 4,
        CentimeterPerYear = 5,
        FootPerDay = 6,
        FootPerHour = 7,
        FootPerMillisecond = 8,
        FootPerSecond = 9,
        FootPerYear = 10,
        MeterPerDay = 11,
        MeterPerHour = 12,
        MeterPerMillisecond = 13,
        MeterPerSecond = 14,
        MeterPerYear = 15,
    }
}
