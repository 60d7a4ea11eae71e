/*
 * Fraction units: One, Percent and parts per billion, million or trillion.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum FractionUnit
    {
        Undefined = 0,
        One = 1,
        PartsPerBillion = 2,
        PartsPerMillion = 3,
        PartsPerTrillion = 4,
        Percent = 5,
    }
}
