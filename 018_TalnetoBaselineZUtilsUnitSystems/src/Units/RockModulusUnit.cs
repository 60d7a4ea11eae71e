/*
 * Enumerates pressure-type units for a rock modulus, numbered 1 to 10 after Undefined at 0.
 * YoungsModulusUnit has the same names with the same numbers.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Rock Modulus.
    /// </summary>
    public enum RockModulusUnit
    {
        Undefined = 0,
        Gigapascal = 1,
        KilogramForcePerSquareCentimeter = 2,
        KilogramForcePerSquareMeter = 3,
        Kilopascal = 4,
        Megapascal = 5,
        MegapoundForcePerSquareInch = 6,
        Pascal = 7,
        PoundForcePerSquareFeet = 8,
        PoundForcePerSquareFoot = 9,
        PoundForcePerSquareInch = 10,
    }
}
