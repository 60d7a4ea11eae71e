/*
 * Enumerates units for volume per area, numbered 1 to 19 after Undefined at 0. Plain length units
 * such as Meter and Foot sit alongside volume-per-area ratios.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity VolumePerArea.
    /// </summary>
    public enum VolumePerAreaUnit
    {
        Undefined = 0,
        /// <summary>
        /// Members are ordered alphabetically and numbered consecutively. Inserting one in the
        /// middle would mean renumbering, which changes the integer of every later member.
        /// </summary>
        BillionCubicFeetPerAcre = 1,
        BillionCubicFeetPerHundredAcres = 2,
        BillionCubicFeetPerSection = 3,
        Centimeter = 4,
        CubicFootPerSquareFoot = 5,
        CubicMeterPerSquareMeter = 6,
        Foot = 7,
        Inch = 8,
        Meter = 9,
        MillionBarrelsPerAcre = 10,
        MillionBarrelsPerSection = 11,
        MillionBarrelsPerSquareKilometer = 12,
        MillionCubicFeetPerAcre = 13,
        MillionCubicFeetPerSection = 14,
        MillionCubicFeetPerSquareKilometer = 15,
        ThousandBarrelsPerAcre = 16,
        ThousandBarrelsPerSquareKilometer = 17,
        ThousandCubicFeetPerAcre = 18,
        ThousandCubicFeetPerSquareKilometer = 19,
    }
}
