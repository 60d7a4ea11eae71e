/*
 * Expansion factor units given as volume ratios or One; One is 4 here, not 1.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasExpansionVolumeFactorUnit
    {
        Undefined = 0,
        CubicFootPerCubicFoot = 1,
        CubicMeterPerCubicMeter = 2,
        MillionStandardCubicFeetPerReservoirBarrel = 3,
        One = 4,
        StandardCubicFootPerReservoirBarrel = 5,
    }
}
