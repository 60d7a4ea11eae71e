namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Pump Pressure.
    /// </summary>
    public enum PumpPressureUnit
    {
        Undefined = 0,
        Bar = 1,
        /// <summary>
        /// Kilopascal is 2 here but 3 in RockStrengthUnit.
        /// </summary>
        Kilopascal = 2,
        Megapascal = 3,
        Pascal = 4,
        PoundForcePerSquareInch = 5,
    }
}
