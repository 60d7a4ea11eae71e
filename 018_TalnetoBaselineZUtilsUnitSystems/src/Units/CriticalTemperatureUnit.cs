/*
 * Temperature units: Celsius, Fahrenheit, Rankine and Kelvin, numbered 1 to 4.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum CriticalTemperatureUnit
    {
        Undefined = 0,
        DegreeCelsius = 1,
        DegreeFahrenheit = 2,
        DegreeRankine = 3,
        Kelvin = 4,
    }
}
