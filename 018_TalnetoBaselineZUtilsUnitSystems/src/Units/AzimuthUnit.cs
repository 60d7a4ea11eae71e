/*
 * Angle units for azimuth, laid out the same as DipUnit and InclinationUnit.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum AzimuthUnit
    {
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
