namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity SeismicVelocity.
    /// </summary>
    public enum SeismicVelocityUnit
    {
        /// <summary>
        /// Zero is the enum default, so unset units read Undefined.
        /// </summary>
        Undefined = 0,
        FootPerMillisecond = 1,
        FootPerSecond = 2,
        MeterPerMillisecond = 3,
        MeterPerSecond = 4,
    }
}
