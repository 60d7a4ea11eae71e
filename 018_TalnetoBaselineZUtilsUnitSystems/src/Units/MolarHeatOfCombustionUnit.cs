/*
 * Enumerates units for molar heat of combustion, numbered 1 to 10 after the Undefined placeholder
 * at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Molar Heat Of Combustion.
    /// </summary>
    public enum MolarHeatOfCombustionUnit
    {
        /// <summary>
        /// Zero is the enum's default value, so an unset field of this type reads as Undefined
        /// rather than as a real unit.
        /// </summary>
        Undefined = 0,
        BritishThermalUnitPerMole = 1,
        BritishThermalUnitPerPoundMole = 2,
        BritishThermalUnitThermochemicalPerMole = 3,
        BritishThermalUnitThermochemicalPerPoundMole = 4,
        CaloriePerMole = 5,
        CalorieThermochemicalPerMole = 6,
        JoulePerMole = 7,
        KilocaloriePerMole = 8,
        KilocalorieThermochemicalPerMole = 9,
        KilojoulePerMole = 10,
    }
}
