namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity OilGravity.
    /// </summary>
    public enum OilGravityUnit
    {
        /// <summary>
        /// Zero is the default value, so unset units read as Undefined.
        /// </summary>
        Undefined = 0,
        DApi = 1,
        One = 2,
    }
}
