/*
 * Stress ratio units, either plain (One, Percent) or a pressure over the same pressure.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum EffectiveStressRatioUnit
    {
        Undefined = 0,
        One = 1,
        PascalPerPascal = 2,
        Percent = 3,
        PoundForcePerSquareInchPerPoundForcePerSquareInch = 4,
    }
}
