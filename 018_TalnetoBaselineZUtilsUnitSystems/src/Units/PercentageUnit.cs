namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Percentage.
    /// </summary>
    public enum PercentageUnit
    {
        /// <summary>
        /// An unset unit reads as Undefined because zero is the default.
        /// </summary>
        Undefined = 0,
        One = 1,
        Percent = 2,
    }
}
