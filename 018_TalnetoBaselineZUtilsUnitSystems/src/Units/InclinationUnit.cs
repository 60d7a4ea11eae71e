/*
 * Inclination angle units matching AzimuthUnit and DipUnit: Degrees is 1 and Radian is 2.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum InclinationUnit
    {
        Undefined = 0,
        Degrees = 1,
        Radian = 2,
    }
}
