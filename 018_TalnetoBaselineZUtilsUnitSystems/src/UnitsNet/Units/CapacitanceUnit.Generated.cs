using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity Capacitance.
    /// </summary>
    public enum CapacitanceUnit
    {
        /// <summary>
        /// Numbering is alphabetical, not by magnitude: Farad is 1, Picofarad 7.
        /// </summary>
        Undefined = 0,
        Farad = 1,
        Kilofarad = 2,
        Megafarad = 3,
        Microfarad = 4,
        Millifarad = 5,
        Nanofarad = 6,
        Picofarad = 7,
    }
}
