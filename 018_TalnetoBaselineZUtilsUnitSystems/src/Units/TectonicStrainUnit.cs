namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Tectonic Strain.
    /// </summary>
    public enum TectonicStrainUnit
    {
        /// <summary>
        /// Mirrors StrainUnit member for member; the two types do not convert implicitly.
        /// </summary>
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
