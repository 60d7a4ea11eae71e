/*
 * Enumerates units for mud weight, mixing mass-per-volume units with pressure-per-length units,
 * numbered 1 to 16 after Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity MudWeight.
    /// </summary>
    public enum MudWeightUnit
    {
        Undefined = 0,
        /// <summary>
        /// Every member has an explicit number, so each integer value stays the same even if the
        /// lines are reordered.
        /// </summary>
        BarPerMeterEq = 1,
        GramPerCubicCentimeter = 2,
        KilogramPerCubicMeter = 3,
        KilogramPerSquareCentimeterPerFoot = 4,
        KilogramPerSquareCentimeterPerMeter = 5,
        KilopascalPerFootEq = 6,
        KilopascalPerMeterEq = 7,
        PascalPerMeterEq = 8,
        PoundForcePerSquareInchPerFoot = 9,
        PoundForcePerSquareInchPerMeter = 10,
        PoundPerBarrel = 11,
        PoundPerCubicFoot = 12,
        PoundPerCubicInch = 13,
        PoundPerGallon = 14,
        PoundPerUSGallon = 15,
        SpecificGravity = 16,
    }
}
