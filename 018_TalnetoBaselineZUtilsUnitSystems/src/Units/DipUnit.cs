/*
 * Dip angle units: Degrees is 1 and Radian is 2.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum DipUnit
    {
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
