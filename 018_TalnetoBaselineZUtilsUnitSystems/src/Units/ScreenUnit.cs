namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Screen.
    /// </summary>
    public enum ScreenUnit
    {
        /// <summary>
        /// Mirrors PageUnitsUnit member for member, as a separate type.
        /// </summary>
        Undefined = 0,
        Centimeter = 1,
        Inch = 2,
        Millimeter = 3,
        Pixels = 4,
        Points = 5,
    }
}
