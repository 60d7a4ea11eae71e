/*
 * Liquid productivity index units as flow rate per pressure; the same six names and numbers as
 * GasProductivityIndexUnit, in a distinct type.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum LiquidProductivityIndexUnit
    {
        Undefined = 0,
        BarrelPerDayPerPoundForcePerSquareInch = 1,
        CubicCentimeterPerHourPerAtmosphere = 2,
        CubicMeterPerDayPerBar = 3,
        CubicMeterPerDayPerKilopascal = 4,
        CubicMeterPerSecondPerPascal = 5,
        StandardCubicFootPerDayPerPoundForcePerSquareInch = 6,
    }
}
