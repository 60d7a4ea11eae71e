namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity NormalizedFluidDiffusivity.
    /// </summary>
    public enum NormalizedFluidDiffusivityUnit
    {
        /// <summary>
        /// Zero is the enum default; PerSecond is the only real unit.
        /// </summary>
        Undefined = 0,
        PerSecond = 1,
    }
}
