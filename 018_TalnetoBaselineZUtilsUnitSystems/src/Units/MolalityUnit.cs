namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Molality.
    /// </summary>
    public enum MolalityUnit
    {
        /// <summary>
        /// Same members and numbers as MolarGasContentUnit, yet a distinct type.
        /// </summary>
        Undefined = 0,
        KilomolePerKilogram = 1,
        MolePerKilogram = 2,
        MolePerPound = 3,
        PoundMolePerPound = 4,
    }
}
