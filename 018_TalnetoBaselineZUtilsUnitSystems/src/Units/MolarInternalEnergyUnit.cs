namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Molar Internal Energy.
    /// </summary>
    public enum MolarInternalEnergyUnit
    {
        /// <summary>
        /// Same members and numbers as MolarEnthalpyUnit, though a separate type.
        /// </summary>
        Undefined = 0,
        BritishThermalUnitPerPoundMole = 1,
        JoulePerMole = 2,
    }
}
