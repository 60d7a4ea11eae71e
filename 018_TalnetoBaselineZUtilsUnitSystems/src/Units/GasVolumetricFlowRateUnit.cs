/*
 * Gas flow rate units, volume per minute, day or second, numbered 1 to 10. MillionCubicFootPerDay
 * and MillionStandardCubicFeetPerDay are separate members.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasVolumetricFlowRateUnit
    {
        Undefined = 0,
        CubicCentimeterPerMinute = 1,
        CubicFootPerDay = 2,
        CubicFootPerSecond = 3,
        CubicMeterPerDay = 4,
        CubicMeterPerSecond = 5,
        MillionCubicFootPerDay = 6,
        MillionCubicMeterPerDay = 7,
        MillionStandardCubicFeetPerDay = 8,
        ThousandCubicFootPerDay = 9,
        ThousandStandardCubicFeetPerDay = 10,
    }
}
