/*
 * Productivity index units as rate per pressure. The names and numbers match
 * LiquidProductivityIndexUnit, so only the enum type tells the two apart.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasProductivityIndexUnit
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
