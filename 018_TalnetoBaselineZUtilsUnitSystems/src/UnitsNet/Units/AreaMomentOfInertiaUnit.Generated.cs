using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity AreaMomentOfInertia.
    /// </summary>
    public enum AreaMomentOfInertiaUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically, so MeterToTheFourth is 5.
        /// </summary>
        Undefined = 0,
        CentimeterToTheFourth = 1,
        DecimeterToTheFourth = 2,
        FootToTheFourth = 3,
        InchToTheFourth = 4,
        MeterToTheFourth = 5,
        MillimeterToTheFourth = 6,
    }
}
