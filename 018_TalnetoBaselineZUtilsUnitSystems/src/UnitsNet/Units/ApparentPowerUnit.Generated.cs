using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity ApparentPower.
    /// </summary>
    public enum ApparentPowerUnit
    {
        /// <summary>
        /// Numbering is alphabetical, not by magnitude: Gigavoltampere is 1, Voltampere 4.
        /// </summary>
        Undefined = 0,
        Gigavoltampere = 1,
        Kilovoltampere = 2,
        Megavoltampere = 3,
        Voltampere = 4,
    }
}
