/*
 * Enumerates units for a thermal expansion coefficient, numbered 1 to 8. Each of four temperature
 * scales appears once in a plain per-degree form and once in a one-millionth form.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Thermal Expansion Coefficient.
    /// </summary>
    public enum ThermalExpansionCoefficientUnit
    {
        Undefined = 0,
        OneMillionthPerDegreeCelsius = 1,
        OneMillionthPerDegreeFahrenheit = 2,
        OneMillionthPerDegreeRankine = 3,
        OneMillionthPerKelvin = 4,
        PerDegreeCelsius = 5,
        PerDegreeFahrenheit = 6,
        PerDegreeRankine = 7,
        PerKelvin = 8,
    }
}
