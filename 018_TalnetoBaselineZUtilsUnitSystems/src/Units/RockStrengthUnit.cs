namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Rock Strength.
    /// </summary>
    public enum RockStrengthUnit
    {
        /// <summary>
        /// Zero is the enum default, so an unset unit reads as Undefined.
        /// </summary>
        Undefined = 0,
        Bar = 1,
        Gigapascal = 2,
        Kilopascal = 3,
        Megapascal = 4,
        Pascal = 5,
        PoundForcePerSquareFeet = 6,
        PoundForcePerSquareInch = 7,
        ThousandPoundForcePerSquareInch = 8,
    }
}
