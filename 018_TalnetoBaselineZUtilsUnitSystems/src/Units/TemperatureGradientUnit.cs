/*
 * Enumerates units for a temperature gradient, a temperature change per length, numbered 1 to 9
 * after Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity TemperatureGradient.
    /// </summary>
    public enum TemperatureGradientUnit
    {
        /// <summary>
        /// Zero doubles as the enum default, so an unset value reads as Undefined.
        /// </summary>
        Undefined = 0,
        DegreeCelciusPerFoot = 1,
        DegreeCelciusPerHundredMeter = 2,
        DegreeCelciusPerKilometer = 3,
        DegreeCelciusPerMeter = 4,
        DegreeFahrenheitPerFoot = 5,
        DegreeFahrenheitPerHundredFoot = 6,
        DegreeFahrenheitPerMeter = 7,
        DegreeRankinPerFoot = 8,
        KelvinPerMeter = 9,
    }
}
