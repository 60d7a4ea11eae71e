/*
 * Enumerates units for tension, each a force per area per length or a force per volume, numbered 1
 * to 6 after Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Tension.
    /// </summary>
    public enum TensionUnit
    {
        Undefined = 0,
        DynePerCubicCentimeter = 1,
        KilopascalPerCentimeter = 2,
        PascalPerFoot = 3,
        PascalPerMeter = 4,
        PoundForcePerSquareInchPerFoot = 5,
        PoundForcePerSquareInchPerMeter = 6,
    }
}
