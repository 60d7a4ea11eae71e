/*
 * Inductance has only Henry beside the Undefined default.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum InductanceUnit
    {
        Undefined = 0,
        Henry = 1,
    }
}
