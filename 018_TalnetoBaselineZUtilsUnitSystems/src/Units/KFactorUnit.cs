/*
 * Units for KFactor: Hertz, or per microsecond, millisecond or second.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum KFactorUnit
    {
        Undefined = 0,
        Hertz = 1,
        PerMicrosecond = 2,
        PerMillisecond = 3,
        PerSecond = 4,
    }
}
