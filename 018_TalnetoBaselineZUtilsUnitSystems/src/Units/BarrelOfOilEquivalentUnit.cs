/*
 * Oil-equivalent volume units at single, thousand and million scale, with Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum BarrelOfOilEquivalentUnit
    {
        Undefined = 0,
        BarrelOfOilEquivalent = 1,
        MillionBarrelsOfOilEquivalent = 2,
        ThousandBarrelsOfOilEquivalent = 3,
    }
}
