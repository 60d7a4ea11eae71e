/*
 * Liquid volume units from barrel to trillion cubic foot, numbered alphabetically 1 to 10, with
 * the same names and numbers as FluidVolumeUnit.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum LiquidVolumeUnit
    {
        Undefined = 0,
        Barrel = 1,
        BillionCubicFeet = 2,
        CubicFoot = 3,
        CubicMeter = 4,
        MillionBarrels = 5,
        MillionCubicMeter = 6,
        MillionStandardCubicFeet = 7,
        ThousandBarrels = 8,
        ThousandStandardCubicFeet = 9,
        TrillionCubicFoot = 10,
    }
}
