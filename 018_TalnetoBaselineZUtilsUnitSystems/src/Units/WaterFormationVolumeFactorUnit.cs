/*
 * Enumerates units for a water formation volume factor, numbered 1 to 5.
 * OilFormationVolumeFactorUnit uses the same names and numbers.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity WaterFormationVolumeFactor.
    /// </summary>
    public enum WaterFormationVolumeFactorUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        ReservoirBarrelPerStockTankBarrel = 5,
    }
}
