/*
 * Drilling exponent has one real unit, One, beside Undefined.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum DrillingExponentUnit
    {
        Undefined = 0,
        One = 1,
    }
}
