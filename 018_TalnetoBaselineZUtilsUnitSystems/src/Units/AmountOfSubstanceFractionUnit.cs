/*
 * Fraction units in which One is 2, not 1 as in FractionUnit.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum AmountOfSubstanceFractionUnit
    {
        Undefined = 0,
        MolePerMole = 1,
        One = 2,
        Percent = 3,
    }
}
