namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Molar Density.
    /// </summary>
    public enum MolarDensityUnit
    {
        /// <summary>
        /// Zero is the default; units are numbered alphabetically from 1 and keep those numbers.
        /// </summary>
        Undefined = 0,
        KilomolePerCubicFoot = 1,
        KilomolePerCubicMeter = 2,
        MolePerCubicFoot = 3,
        MolesPerCubicMeter = 4,
        MolesPerLiter = 5,
        PoundMolePerCubicFoot = 6,
    }
}
