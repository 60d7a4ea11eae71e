/*
 * Jet impact force units as force per area: pascal, newton, kilonewton or psi.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum JetImpactForceUnit
    {
        Undefined = 0,
        KilonewtonPerSquareMeter = 1,
        NewtonPerSquareMeter = 2,
        Pascal = 3,
        PoundForcePerSquareInch = 4,
    }
}
