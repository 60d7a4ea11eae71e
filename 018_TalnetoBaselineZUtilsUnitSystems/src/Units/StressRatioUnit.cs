namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity StressRatio.
    /// </summary>
    public enum StressRatioUnit
    {
        /// <summary>
        /// Zero is the default, so an unset unit reads as Undefined.
        /// </summary>
        Undefined = 0,
        MegapascalPerMegapascal = 1,
        One = 2,
        PascalPerPascal = 3,
        Percent = 4,
        PoundForcePerSquareInchPerPoundForcePerSquareInch = 5,
    }
}
