/*
 * Compressibility units, each per a pressure unit; the names overlap InversePressureUnit but the
 * numbers differ.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum CompressibilityUnit
    {
        Undefined = 0,
        PerBar = 1,
        PerKilopascal = 2,
        PerMegapoundForcePerSquareInch = 3,
        PerPascal = 4,
        PerPoundForcePerSquareInch = 5,
    }
}
