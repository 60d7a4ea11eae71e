using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity Area.
    /// </summary>
    public enum AreaUnit
    {
        Undefined = 0,
        Acre = 1,
        Hectare = 2,
        Section = 3,
        SquareCentimeter = 4,
        SquareDecimeter = 5,
        SquareFoot = 6,
        SquareInch = 7,
        SquareKilometer = 8,
        SquareMeter = 9,
        SquareMicrometer = 10,
        SquareMile = 11,
        SquareMillimeter = 12,
        SquareNauticalMile = 13,
        SquareYard = 14,
        /// <summary>
        /// A separate member from SquareFoot (6), so equality checks treat the two as different
        /// units.
        /// </summary>
        UsSurveySquareFoot = 15,
    }
}
