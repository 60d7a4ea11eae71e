/*
 * Enumerates strain units, numbered 1 to 9 after Undefined. TectonicStrainUnit lists identical
 * names with identical numbers.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Strain.
    /// </summary>
    public enum StrainUnit
    {
        Undefined = 0,
        MeterPerMeter = 1,
        Micro = 2,
        MicrometerPerMeter = 3,
        Milli = 4,
        MillimeterPerMeter = 5,
        Nano = 6,
        NanometerPerMeter = 7,
        One = 8,
        Percent = 9,
    }
}
