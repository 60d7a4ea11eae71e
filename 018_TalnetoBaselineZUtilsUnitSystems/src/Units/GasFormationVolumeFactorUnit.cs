/*
 * Formation volume factor units: reservoir volume over standard volume, or like-over-like ratios.
 * The dimensionless One is 4.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasFormationVolumeFactorUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        ReservoirBarrelPerStandardCubicFoot = 5,
        ReservoirBarrelPerThousandStandardCubicFeet = 6,
    }
}
