using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity AreaDensity.
    /// </summary>
    public enum AreaDensityUnit
    {
        /// <summary>
        /// Zero is the enum default, so an unset unit reads as Undefined.
        /// </summary>
        Undefined = 0,
        KilogramPerSquareFoot = 1,
        KilogramPerSquareMeter = 2,
        PoundPerSquareFoot = 3,
        PoundPerSquareMeter = 4,
    }
}
