/*
 * Pressure units for critical pressure, numbered 1 to 13 alphabetically. Pascal is 10 here but 3
 * in FluidPressureUnit, so integers must not be shared across these enums.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum CriticalPressureUnit
    {
        Undefined = 0,
        Atmosphere = 1,
        Bar = 2,
        CentimeterWater4C = 3,
        KilogramForcePerSquareCentimeter = 4,
        KilogramForcePerSquareMeter = 5,
        Kilopascal = 6,
        Megapascal = 7,
        Millibar = 8,
        MillimeterMercury0C = 9,
        Pascal = 10,
        PoundForcePerSquareFeet = 11,
        PoundForcePerSquareInch = 12,
        Torr = 13,
    }
}
