namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity PhotoelectricFactor.
    /// </summary>
    public enum PhotoelectricFactorUnit
    {
        /// <summary>
        /// Zero is the enum default, so an unset unit reads Undefined.
        /// </summary>
        Undefined = 0,
        BarnsPerElectron = 1,
        One = 2,
    }
}
