/*
 * Nozzle diameter units, numbered alphabetically from 1 after Undefined.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum BitNozzleDiameterUnit
    {
        Undefined = 0,
        Inch = 1,
        InchBy3Two = 2,
        Meter = 3,
        Millimeter = 4,
    }
}
