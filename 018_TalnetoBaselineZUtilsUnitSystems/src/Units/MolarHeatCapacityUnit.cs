namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Molar Heat Capacity.
    /// </summary>
    public enum MolarHeatCapacityUnit
    {
        /// <summary>
        /// An unset unit reads as Undefined, since zero is the enum default.
        /// </summary>
        Undefined = 0,
        BritishThermalUnitPerPoundMoleDegreeRankin = 1,
        JoulePerMoleKelvin = 2,
    }
}
