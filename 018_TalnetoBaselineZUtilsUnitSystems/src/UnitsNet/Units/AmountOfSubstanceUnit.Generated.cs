using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity AmountOfSubstance.
    /// </summary>
    public enum AmountOfSubstanceUnit
    {
        /// <summary>
        /// Zero is the enum default; real units are numbered alphabetically, so metric and
        /// pound-mole prefixes interleave.
        /// </summary>
        Undefined = 0,
        Centimole = 1,
        CentipoundMole = 2,
        Decimole = 3,
        DecipoundMole = 4,
        Kilomole = 5,
        KilopoundMole = 6,
        Megamole = 7,
        Micromole = 8,
        MicropoundMole = 9,
        Millimole = 10,
        MillipoundMole = 11,
        Mole = 12,
        Nanomole = 13,
        NanopoundMole = 14,
        PoundMole = 15,
    }
}
