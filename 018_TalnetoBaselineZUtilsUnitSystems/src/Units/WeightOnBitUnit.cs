namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity WeightOnBit.
    /// </summary>
    public enum WeightOnBitUnit
    {
        /// <summary>
        /// Zero is the enum default; units are numbered alphabetically from 1.
        /// </summary>
        Undefined = 0,
        Dyne = 1,
        KilogramForce = 2,
        KilopoundForce = 3,
        Newton = 4,
        PoundForce = 5,
        TonneForce = 6,
    }
}
