namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity One Way Travel Time.
    /// </summary>
    public enum OneWayTravelTimeUnit
    {
        /// <summary>
        /// Same names and numbers as TwoWayTravelTimeUnit, but a distinct type.
        /// </summary>
        Undefined = 0,
        Microsecond = 1,
        Millisecond = 2,
        Minute = 3,
        Second = 4,
    }
}
