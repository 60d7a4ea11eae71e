namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity MolarFlowRate.
    /// </summary>
    public enum MolarFlowRateUnit
    {
        /// <summary>
        /// Zero is the default value, so an unset unit reads as Undefined.
        /// </summary>
        Undefined = 0,
        KilomolePerDay = 1,
        MolePerDay = 2,
        MolePerSecond = 3,
        PoundMolePerDay = 4,
        PoundMolePerSecond = 5,
    }
}
