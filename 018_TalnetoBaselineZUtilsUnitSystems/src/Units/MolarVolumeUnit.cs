/*
 * Enumerates units for molar volume, numbered 1 to 9 in alphabetical order of their names.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Molar Volume.
    /// </summary>
    public enum MolarVolumeUnit
    {
        /// <summary>
        /// This is the enum's default, so a variable that was never assigned holds this member.
        /// </summary>
        Undefined = 0,
        CubicCentimeterPerKilomole = 1,
        CubicCentimeterPerMole = 2,
        CubicFootPerKilomole = 3,
        CubicFootPerMole = 4,
        CubicFootPerPoundMole = 5,
        CubicMeterPerKilomole = 6,
        CubicMeterPerMole = 7,
        LiterPerKilomole = 8,
        LiterPerMole = 9,
    }
}
