/*
 * Gas ratio units: the two GasUnit members, Euc, One, PartsPerMillion and Percent.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasRatioUnit
    {
        Undefined = 0,
        Euc = 1,
        GasUnitBhi = 2,
        GasUnitSperry = 3,
        One = 4,
        PartsPerMillion = 5,
        Percent = 6,
    }
}
