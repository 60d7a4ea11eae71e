/*
 * Enthalpy energy units: BritishThermalUnit at 1 and Joule at 2.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum EnthalpyUnit
    {
        Undefined = 0,
        BritishThermalUnit = 1,
        Joule = 2,
    }
}
