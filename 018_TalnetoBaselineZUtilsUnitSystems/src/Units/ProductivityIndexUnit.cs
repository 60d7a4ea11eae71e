/*
 * Enumerates units for a productivity index, each a flow rate divided by a pressure, numbered 1 to
 * 6 after Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity ProductivityIndex.
    /// </summary>
    public enum ProductivityIndexUnit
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
