namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity SaltConcentration.
    /// </summary>
    public enum SaltConcentrationUnit
    {
        /// <summary>
        /// An unset unit reads as Undefined, since zero is the default.
        /// </summary>
        Undefined = 0,
        GramPerCubicCentimeter = 1,
        KilogramPerCubicMeter = 2,
        PoundPerBarrel = 3,
    }
}
