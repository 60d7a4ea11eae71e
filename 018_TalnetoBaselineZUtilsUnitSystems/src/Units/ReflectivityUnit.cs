namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Reflectivity.
    /// </summary>
    public enum ReflectivityUnit
    {
        /// <summary>
        /// Zero is the enum default; One is the only real unit.
        /// </summary>
        Undefined = 0,
        One = 1,
    }
}
