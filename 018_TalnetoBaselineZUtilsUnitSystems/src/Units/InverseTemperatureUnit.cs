/*
 * Reciprocal temperature units, per, per thousandth and per millionth, for each of Celsius,
 * Fahrenheit, Rankine and Kelvin. That gives 12 members, grouped by scale, not by temperature.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum InverseTemperatureUnit
    {
        Undefined = 0,
        OneMillionthPerDegreeCelsius = 1,
        OneMillionthPerDegreeFahrenheit = 2,
        OneMillionthPerDegreeRankine = 3,
        OneMillionthPerKelvin = 4,
        OneThousandthPerDegreeCelsius = 5,
        OneThousandthPerDegreeFahrenheit = 6,
        OneThousandthPerDegreeRankine = 7,
        OneThousandthPerKelvin = 8,
        PerDegreeCelsius = 9,
        PerDegreeFahrenheit = 10,
        PerDegreeRankine = 11,
        PerKelvin = 12,
    }
}
