/*
 * Liquid ratio units: One at 1, then PartsPerMillion, then Percent.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum LiquidRatioUnit
    {
        Undefined = 0,
        One = 1,
        PartsPerMillion = 2,
        Percent = 3,
    }
}
