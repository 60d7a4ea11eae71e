/*
 * Gas volume units from cubic foot to trillion cubic foot; unlike FluidVolumeUnit, it has no
 * barrel members.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasVolumeUnit
    {
        Undefined = 0,
        BillionCubicFeet = 1,
        CubicFoot = 2,
        CubicMeter = 3,
        MillionCubicMeter = 4,
        MillionStandardCubicFeet = 5,
        ThousandStandardCubicFeet = 6,
        TrillionCubicFoot = 7,
    }
}
