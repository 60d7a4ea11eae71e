namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Seismic Amplitude.
    /// </summary>
    public enum SeismicAmplitudeUnit
    {
        /// <summary>
        /// Zero is the default; One is the only real unit here.
        /// </summary>
        Undefined = 0,
        One = 1,
    }
}
