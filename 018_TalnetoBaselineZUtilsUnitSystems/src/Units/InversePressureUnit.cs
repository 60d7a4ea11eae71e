/*
 * Reciprocal pressure units, numbered alphabetically 1 to 15. Several names also appear in
 * CompressibilityUnit at other numbers: PerPascal is 12 here and 4 there, so map between them by
 * name, never by integer.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum InversePressureUnit
    {
        Undefined = 0,
        OneBillionthPerPascal = 1,
        PerAtmosphere = 2,
        PerBar = 3,
        PerCentimeterWater4C = 4,
        PerKilogramForcePerSquareCentimeter = 5,
        PerKilogramForcePerSquareMeter = 6,
        PerKilopascal = 7,
        PerMegapascal = 8,
        PerMegapoundForcePerSquareInch = 9,
        PerMillibar = 10,
        PerMillimeterMercury0C = 11,
        PerPascal = 12,
        PerPoundForcePerSquareFoot = 13,
        PerPoundForcePerSquareInch = 14,
        PerTorr0C = 15,
    }
}
