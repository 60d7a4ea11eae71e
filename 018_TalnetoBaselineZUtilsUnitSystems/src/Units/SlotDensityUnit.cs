namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Slot Density.
    /// </summary>
    public enum SlotDensityUnit
    {
        Undefined = 0,
        ReciprocalMeter = 1,
        /// <summary>
        /// SlotsPerFoot is 2 here but 7 in SpacialFrequencyUnit.
        /// </summary>
        SlotsPerFoot = 2,
        SlotsPerMeter = 3,
    }
}
