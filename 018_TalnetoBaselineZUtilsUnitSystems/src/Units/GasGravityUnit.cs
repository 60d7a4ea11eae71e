/*
 * Gas gravity has only the dimensionless One beside Undefined.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasGravityUnit
    {
        Undefined = 0,
        One = 1,
    }
}
