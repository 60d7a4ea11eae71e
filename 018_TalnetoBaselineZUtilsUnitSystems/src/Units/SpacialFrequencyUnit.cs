/*
 * Enumerates count-per-length units, numbered 1 to 8. ShotsPerFoot is 5 here but 2 in
 * ShotDensityUnit.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity SpacialFrequency.
    /// </summary>
    public enum SpacialFrequencyUnit
    {
        Undefined = 0,
        HolesPerFoot = 1,
        HolesPerMeter = 2,
        ReciprocalFoot = 3,
        ReciprocalMeter = 4,
        ShotsPerFoot = 5,
        ShotsPerMeter = 6,
        SlotsPerFoot = 7,
        SlotsPerMeter = 8,
    }
}
