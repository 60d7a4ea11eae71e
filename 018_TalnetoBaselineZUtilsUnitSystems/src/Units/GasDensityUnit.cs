/*
 * Gas density units numbered 1 to 8. They mix mass per volume with pressure-gradient forms (the Eq
 * names and psi per foot) and SpecificGravityToAir.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasDensityUnit
    {
        Undefined = 0,
        BarPerMeterEq = 1,
        GramPerCubicCentimeter = 2,
        KilogramPerCubicMeter = 3,
        KilopascalPerMeterEq = 4,
        PoundForcePerSquareInchPerFoot = 5,
        PoundPerCubicFoot = 6,
        PoundPerCubicInch = 7,
        SpecificGravityToAir = 8,
    }
}
