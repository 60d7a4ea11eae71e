/*
 * Dogleg severity units as angle per length. DegreePerHundredMeter at 3 pushes each later member
 * one above its CurvatureUnit counterpart.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum DogLegSeverityUnit
    {
        Undefined = 0,
        DegreePerFoot = 1,
        DegreePerHundredFeet = 2,
        DegreePerHundredMeter = 3,
        DegreePerMeter = 4,
        DegreePerTenMeter = 5,
        DegreePerThirtyFeet = 6,
        DegreePerThirtyMeter = 7,
        RadianPerFoot = 8,
        RadianPerMeter = 9,
    }
}
