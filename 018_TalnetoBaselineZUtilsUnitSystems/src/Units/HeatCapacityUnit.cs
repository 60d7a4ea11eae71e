/*
 * Heat capacity as energy per temperature: BTU per Rankin or joule per kelvin.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum HeatCapacityUnit
    {
        Undefined = 0,
        BritishThermalUnitPerDegreeRankin = 1,
        JoulePerKelvin = 2,
    }
}
