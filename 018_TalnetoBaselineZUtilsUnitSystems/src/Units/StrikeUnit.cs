namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Strike.
    /// </summary>
    public enum StrikeUnit
    {
        Undefined = 0,
        Degrees = 1,
        /// <summary>
        /// Radian is 2 here but 4 in PlaneAngleUnit.
        /// </summary>
        Radian = 2,
    }
}
