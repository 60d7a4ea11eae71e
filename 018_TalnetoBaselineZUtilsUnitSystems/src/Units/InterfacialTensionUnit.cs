/*
 * Interfacial tension units: DynePerCm, plus pressure-times-length forms in pascal or psi.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum InterfacialTensionUnit
    {
        Undefined = 0,
        DynePerCm = 1,
        PascalFoot = 2,
        PascalMeter = 3,
        PoundForcePerSquareInchFoot = 4,
        PoundForcePerSquareInchMeter = 5,
    }
}
