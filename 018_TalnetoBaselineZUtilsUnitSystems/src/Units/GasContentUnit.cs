/*
 * Gas content units as gas volume per mass, including standard cubic foot per tonne and per long
 * tonne.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasContentUnit
    {
        Undefined = 0,
        CubicCentimeterPerGram = 1,
        CubicFootPerPound = 2,
        CubicMeterPerKilogram = 3,
        CubicMeterPerTonne = 4,
        StandardCubicFootPerLongTonne = 5,
        StandardCubicFootPerTonne = 6,
    }
}
