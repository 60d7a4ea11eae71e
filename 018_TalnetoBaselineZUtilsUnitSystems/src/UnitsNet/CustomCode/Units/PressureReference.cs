namespace UnitsNet.CustomCode.Units
{
    /// <summary>
    /// Specifies whether the pressure reading is taken with respect to a perfect vacuum (Absolute) or with respect to atmospheric pressure (Gauge).
    /// </summary>
    public enum PressureReference
    {
        /// <summary>
        /// Unspecified.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Perfect vacuum.
        /// </summary>
        Absolute = 1,

        /// <summary>
        /// Atmospheric pressure.
        /// </summary>
        Gauge = 2,

        /// <summary>
        /// Same as Absolute except that the numerical value for a given vacuum is negative.
        /// </summary>
        Vacuum = 3
    }
}
