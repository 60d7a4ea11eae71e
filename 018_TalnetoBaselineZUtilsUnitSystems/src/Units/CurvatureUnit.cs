/*
 * Curvature units as angle per length. DegreePerMeter is 3 here but 4 in DogLegSeverityUnit, which
 * inserts DegreePerHundredMeter.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum CurvatureUnit
    {
        Undefined = 0,
        DegreePerFoot = 1,
        DegreePerHundredFeet = 2,
        DegreePerMeter = 3,
        DegreePerTenMeter = 4,
        DegreePerThirtyFeet = 5,
        DegreePerThirtyMeter = 6,
        RadianPerFoot = 7,
        RadianPerMeter = 8,
    }
}
