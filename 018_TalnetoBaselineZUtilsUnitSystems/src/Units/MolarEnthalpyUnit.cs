namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity MolarEnthalpy.
    /// </summary>
    public enum MolarEnthalpyUnit
    {
        /// <summary>
        /// Same numbers as MolarInternalEnergyUnit; MolarHeatOfCombustionUnit gives JoulePerMole 7,
        /// not 2.
        /// </summary>
        Undefined = 0,
        BritishThermalUnitPerPoundMole = 1,
        JoulePerMole = 2,
    }
}
