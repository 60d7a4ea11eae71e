namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Simulation Time.
    /// </summary>
    public enum SimulationTimeUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically, not by duration.
        /// </summary>
        Undefined = 0,
        Day = 1,
        Hour = 2,
        Minute = 3,
        Month = 4,
        Second = 5,
        Week = 6,
        Year = 7,
    }
}
