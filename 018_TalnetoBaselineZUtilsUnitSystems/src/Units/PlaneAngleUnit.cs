namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Plane Angle.
    /// </summary>
    public enum PlaneAngleUnit
    {
        Undefined = 0,
        Degrees = 1,
        Gradian = 2,
        Minute = 3,
        /// <summary>
        /// Radian is 4 here but 2 in StrikeUnit.
        /// </summary>
        Radian = 4,
        Second = 5,
    }
}
