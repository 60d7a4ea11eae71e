/*
 * Fluid volume units from cubic foot to trillion cubic foot. They have the same ten names and
 * numbers as LiquidVolumeUnit but are a separate type.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum FluidVolumeUnit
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
