namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Volume Expansion Factor.
    /// </summary>
    public enum VolumeExpansionFactorUnit
    {
        /// <summary>
        /// Zero is the enum default, so an unset unit reads as Undefined.
        /// </summary>
        Undefined = 0,
        CubicFootPerCubicFoot = 1,
        CubicMeterPerCubicMeter = 2,
        MillionStandardCubicFeetPerReservoirBarrel = 3,
        One = 4,
        StandardCubicFootPerReservoirCubicFoot = 5,
        StockTankBarrelPerReservoirBarrel = 6,
    }
}
