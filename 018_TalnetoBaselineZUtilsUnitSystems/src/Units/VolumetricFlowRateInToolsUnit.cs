namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Volumetric Flow Rate In Tools.
    /// </summary>
    public enum VolumetricFlowRateInToolsUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically from 1.
        /// </summary>
        Undefined = 0,
        CubicCentimeterPerSecond = 1,
        CubicInchPerSecond = 2,
        CubicMeterPerSecond = 3,
    }
}
