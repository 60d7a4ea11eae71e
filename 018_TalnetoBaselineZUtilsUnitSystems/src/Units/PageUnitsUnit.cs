namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity PageUnits.
    /// </summary>
    public enum PageUnitsUnit
    {
        /// <summary>
        /// Same members and numbers as ScreenUnit, but a separate type.
        /// </summary>
        Undefined = 0,
        Centimeter = 1,
        Inch = 2,
        Millimeter = 3,
        Pixels = 4,
        Points = 5,
    }
}
