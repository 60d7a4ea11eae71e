namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Time Fraction.
    /// </summary>
    public enum TimeFractionUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically from 1.
        /// </summary>
        Undefined = 0,
        DayPerDay = 1,
        HourPerHour = 2,
        One = 3,
        Percent = 4,
        SecondPerSecond = 5,
    }
}
