/*
 * Time units for chrono-stratigraphy: MillionYears or Second.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum ChronoStratigraphyUnit
    {
        Undefined = 0,
        MillionYears = 1,
        Second = 2,
    }
}
