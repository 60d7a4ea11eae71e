namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Volume Fraction.
    /// </summary>
    public enum VolumeFractionUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically from 1.
        /// </summary>
        Undefined = 0,
        BarrelPerBarrel = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        Percent = 5,
    }
}
