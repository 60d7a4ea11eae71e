namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity MaximumHorizontalStressAzimuth.
    /// </summary>
    public enum MaximumHorizontalStressAzimuthUnit
    {
        /// <summary>
        /// Same names and numbers as StrikeUnit; PlaneAngleUnit numbers Radian 4, not 2.
        /// </summary>
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
