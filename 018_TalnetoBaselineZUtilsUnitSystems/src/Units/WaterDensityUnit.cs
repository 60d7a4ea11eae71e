/*
 * Enumerates units for water density, numbered 1 to 9. It lists the OilDensityUnit names except
 * DegreeApi, so each shared member after BarPerMeterEq is one lower here.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity WaterDensity.
    /// </summary>
    public enum WaterDensityUnit
    {
        Undefined = 0,
        BarPerMeterEq = 1,
        GramPerCubicCentimeter = 2,
        KilogramPerCubicMeter = 3,
        KilopascalPerMeterEq = 4,
        PoundForcePerSquareInchPerFoot = 5,
        PoundPerCubicFoot = 6,
        PoundPerCubicInch = 7,
        PoundPerGallon = 8,
        SpecificGravityApiDef = 9,
    }
}
