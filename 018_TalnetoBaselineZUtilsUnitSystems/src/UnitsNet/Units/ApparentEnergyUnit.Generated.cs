using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity ApparentEnergy.
    /// </summary>
    public enum ApparentEnergyUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically, not by size.
        /// </summary>
        Undefined = 0,
        KilovoltampereHour = 1,
        MegavoltampereHour = 2,
        VoltampereHour = 3,
    }
}
