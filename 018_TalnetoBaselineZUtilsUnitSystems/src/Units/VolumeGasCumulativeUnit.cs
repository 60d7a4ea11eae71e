namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Volume Gas Cumulative.
    /// </summary>
    public enum VolumeGasCumulativeUnit
    {
        Undefined = 0,
        BillionCubicFeet = 1,
        CubicFoot = 2,
        /// <summary>
        /// CubicMeter is 3 here but 4 in VolumeLiquidCumulativeUnit.
        /// </summary>
        CubicMeter = 3,
        MillionCubicMeter = 4,
        MillionStandardCubicFeet = 5,
        ThousandStandardCubicFeet = 6,
        TrillionCubicFoot = 7,
    }
}
