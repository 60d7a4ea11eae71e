using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity Angle.
    /// </summary>
    public enum AngleUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically, so Degree is 5 and Radian 13.
        /// </summary>
        Undefined = 0,
        Arcminute = 1,
        Arcsecond = 2,
        Centiradian = 3,
        Deciradian = 4,
        Degree = 5,
        Gradian = 6,
        Microdegree = 7,
        Microradian = 8,
        Millidegree = 9,
        Milliradian = 10,
        Nanodegree = 11,
        Nanoradian = 12,
        Radian = 13,
        Revolution = 14,
    }
}
