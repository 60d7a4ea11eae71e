/*
 * Gravity units: DApi at 1 and the dimensionless One at 2.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GravityUnit
    {
        Undefined = 0,
        DApi = 1,
        One = 2,
    }
}
