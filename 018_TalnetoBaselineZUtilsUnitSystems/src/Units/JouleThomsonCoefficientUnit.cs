/*
 * Joule-Thomson coefficient units as temperature per pressure: Rankin per psi forms, or kelvin per
 * bar, megapascal or pascal.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum JouleThomsonCoefficientUnit
    {
        Undefined = 0,
        DegreeRankinPerPoundForcePerSquareInch = 1,
        DegreeRankinPerThousandPoundForcePerSquareInch = 2,
        KelvinPerBar = 3,
        KelvinPerMegapascal = 4,
        KelvinPerPascal = 5,
    }
}
