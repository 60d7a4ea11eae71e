using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity BitRate.
    /// </summary>
    public enum BitRateUnit
    {
        /// <summary>
        /// Zero is the enum default; units are numbered alphabetically from 1, not by rate, so
        /// BitPerSecond is 1 and BytePerSecond 2, with binary and decimal prefixes interleaved.
        /// </summary>
        Undefined = 0,
        BitPerSecond = 1,
        BytePerSecond = 2,
        ExabitPerSecond = 3,
        ExabytePerSecond = 4,
        ExbibitPerSecond = 5,
        ExbibytePerSecond = 6,
        GibibitPerSecond = 7,
        GibibytePerSecond = 8,
        GigabitPerSecond = 9,
        GigabytePerSecond = 10,
        KibibitPerSecond = 11,
        KibibytePerSecond = 12,
        KilobitPerSecond = 13,
        KilobytePerSecond = 14,
        MebibitPerSecond = 15,
        MebibytePerSecond = 16,
        MegabitPerSecond = 17,
        MegabytePerSecond = 18,
        PebibitPerSecond = 19,
        PebibytePerSecond = 20,
        PetabitPerSecond = 21,
        PetabytePerSecond = 22,
        TebibitPerSecond = 23,
        TebibytePerSecond = 24,
        TerabitPerSecond = 25,
        TerabytePerSecond = 26,
    }
}
