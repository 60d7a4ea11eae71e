namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Temperature Difference.
    /// </summary>
    public enum TemperatureDifferenceUnit
    {
        /// <summary>
        /// Zero is the enum default; units are numbered alphabetically from 1.
        /// </summary>
        Undefined = 0,
        DegreeRankine = 1,
        DeltaDegreeCelsius = 2,
        DeltaDegreeFahrenheit = 3,
        Kelvin = 4,
    }
}
