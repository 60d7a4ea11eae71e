/*
 * Enumerates units for a stress gradient, numbered 1 to 9 after Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Stress Gradient.
    /// </summary>
    public enum StressGradientUnit
    {
        Undefined = 0,
        BarPerMeter = 1,
        /// <summary>
        /// GramPerCubicCentimeter is 2 here but 3 in PressureGradientUnit, so a name shared by the
        /// two enums need not share an integer.
        /// </summary>
        GramPerCubicCentimeter = 2,
        KilogramForcePerCubicMeter = 3,
        KilopascalPerMeter = 4,
        PascalPerMeter = 5,
        PoundForcePerBarrel = 6,
        PoundForcePerCubicFoot = 7,
        PoundForcePerCubicInch = 8,
        PoundForcePerSquareInchPerFoot = 9,
    }
}
