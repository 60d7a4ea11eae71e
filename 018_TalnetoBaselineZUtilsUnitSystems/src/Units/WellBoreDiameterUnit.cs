namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity WellBoreDiameter.
    /// </summary>
    public enum WellBoreDiameterUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically, not by size.
        /// </summary>
        Undefined = 0,
        Centimeter = 1,
        Foot = 2,
        Inch = 3,
        Meter = 4,
        Millimeter = 5,
    }
}
