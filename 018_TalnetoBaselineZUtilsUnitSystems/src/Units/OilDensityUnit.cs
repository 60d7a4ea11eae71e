/*
 * Enumerates units for oil density, numbered 1 to 10 after Undefined at 0. It lists BarPerMeterEq
 * and DegreeApi alongside mass-per-volume units such as KilogramPerCubicMeter.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Oil Density.
    /// </summary>
    public enum OilDensityUnit
    {
        Undefined = 0,
        BarPerMeterEq = 1,
        DegreeApi = 2,
        GramPerCubicCentimeter = 3,
        KilogramPerCubicMeter = 4,
        KilopascalPerMeterEq = 5,
        PoundForcePerSquareInchPerFoot = 6,
        PoundPerCubicFoot = 7,
        PoundPerCubicInch = 8,
        PoundPerGallon = 9,
        SpecificGravityApiDef = 10,
    }
}
