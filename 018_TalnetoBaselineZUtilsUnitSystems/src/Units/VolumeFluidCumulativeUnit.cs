/*
 * Enumerates cumulative fluid volume units, numbered 1 to 10. VolumeLiquidCumulativeUnit repeats
 * the same names with the same numbers.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Volume Fluid Cumulative.
    /// </summary>
    public enum VolumeFluidCumulativeUnit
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
