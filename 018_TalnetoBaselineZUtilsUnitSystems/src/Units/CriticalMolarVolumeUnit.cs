/*
 * Molar volume units, volume per mole, kilomole or pound-mole. The values follow alphabetical
 * order, so comparing the integers says nothing about unit size.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum CriticalMolarVolumeUnit
    {
        Undefined = 0,
        CubicCentimeterPerKilomole = 1,
        CubicCentimeterPerMole = 2,
        CubicFootPerKilomole = 3,
        CubicFootPerMole = 4,
        CubicFootPerPoundMole = 5,
        CubicMeterPerKilomole = 6,
        CubicMeterPerMole = 7,
        LiterPerKilomole = 8,
        LiterPerMole = 9,
    }
}
