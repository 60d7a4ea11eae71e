namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity MolarGasContent.
    /// </summary>
    public enum MolarGasContentUnit
    {
        /// <summary>
        /// Mirrors MolalityUnit member for member, but the two types do not convert implicitly.
        /// </summary>
        Undefined = 0,
        KilomolePerKilogram = 1,
        MolePerKilogram = 2,
        MolePerPound = 3,
        PoundMolePerPound = 4,
    }
}
