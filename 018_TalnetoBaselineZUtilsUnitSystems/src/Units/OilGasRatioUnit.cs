namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Oil Gas Ratio.
    /// </summary>
    public enum OilGasRatioUnit
    {
        /// <summary>
        /// Zero is the enum default; real units are numbered alphabetically from 1.
        /// </summary>
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        StandardCubicFootPerStockTankBarrel = 5,
        ThousandStandardCubicFeetPerStockTankBarrel = 6,
    }
}
