namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Shot Density.
    /// </summary>
    public enum ShotDensityUnit
    {
        Undefined = 0,
        ReciprocalMeter = 1,
        /// <summary>
        /// ShotsPerFoot is 2 here but 5 in SpacialFrequencyUnit.
        /// </summary>
        ShotsPerFoot = 2,
        ShotsPerMeter = 3,
    }
}
