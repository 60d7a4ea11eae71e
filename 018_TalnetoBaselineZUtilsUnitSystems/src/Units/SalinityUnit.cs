namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Salinity.
    /// </summary>
    public enum SalinityUnit
    {
        /// <summary>
        /// Zero is the default; PartsPerMillion is the only real unit.
        /// </summary>
        Undefined = 0,
        PartsPerMillion = 1,
    }
}
