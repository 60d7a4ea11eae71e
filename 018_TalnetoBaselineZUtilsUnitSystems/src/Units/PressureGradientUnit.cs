/*
 * Enumerates the 23 units a pressure gradient can be expressed in, plus Undefined at 0. They cover
 * force per area per length, force per volume, and density-style entries.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity PressureGradient.
    /// </summary>
    public enum PressureGradientUnit
    {
        /// <summary>
        /// Undefined is 0, the value every enum field starts with, so reading it shows that no unit
        /// has been set.
        /// </summary>
        Undefined = 0,
        BarPerMeter = 1,
        DynePerCubicCentimeter = 2,
        GramPerCubicCentimeter = 3,
        GramPerCubicCentimeterEq = 4,
        KilogramForcePerCubicMeter = 5,
        KilogramPerCubicMeterEq = 6,
        KilogramPerSquareCentimeterPerFootEq = 7,
        KilogramPerSquareCentimeterPerMeterEq = 8,
        KilopascalPerCentimeter = 9,
        KilopascalPerFoot = 10,
        KilopascalPerMeter = 11,
        MegapascalPerMeter = 12,
        PascalPerFoot = 13,
        PascalPerMeter = 14,
        PoundForcePerBarrel = 15,
        PoundForcePerCubicFoot = 16,
        PoundForcePerCubicInch = 17,
        PoundForcePerGallon = 18,
        PoundForcePerSquareInchPerFoot = 19,
        PoundForcePerSquareInchPerMeter = 20,
        PoundPerCubicFootEq = 21,
        PoundPerCubicInchEq = 22,
        /// <summary>
        /// 23 is the highest assigned value, so a new member should take the next free number to
        /// leave existing values unchanged.
        /// </summary>
        TonPerCubicMeterEq = 23,
    }
}
