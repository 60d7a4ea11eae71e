namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Oil Formation Volume Factor.
    /// </summary>
    public enum OilFormationVolumeFactorUnit
    {
        /// <summary>
        /// Same members and numbers as WaterFormationVolumeFactorUnit, but a separate type.
        /// </summary>
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        ReservoirBarrelPerStockTankBarrel = 5,
    }
}
