/*
 * Hole density units: holes per foot, holes per meter, or ReciprocalMeter.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum HoleDensityUnit
    {
        Undefined = 0,
        HolesPerFoot = 1,
        HolesPerMeter = 2,
        ReciprocalMeter = 3,
    }
}
