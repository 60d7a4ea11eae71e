/*
 * Enumerates stress units, numbered 1 to 10 after Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Stress.
    /// </summary>
    public enum StressUnit
    {
        Undefined = 0,
        Bar = 1,
        KilogramForcePerSquareCentimeter = 2,
        KilogramForcePerSquareMeter = 3,
        /// <summary>
        /// Kilopascal is 4 here but 3 in RockStrengthUnit, so matching names across these enums do
        /// not share integers.
        /// </summary>
        Kilopascal = 4,
        Megapascal = 5,
        Pascal = 6,
        PoundForcePerSquareFeet = 7,
        PoundForcePerSquareFoot = 8,
        PoundForcePerSquareInch = 9,
        ThousandPoundForcePerSquareInch = 10,
    }
}
