/*
 * Units for KFactorTime: every pairing of foot or meter per second or millisecond with per second,
 * millisecond or microsecond (12 members), plus one more. MeterPerSecondSquared (13) and
 * MeterPerSecondPerSecond (12) are separate members.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum KFactorTimeUnit
    {
        Undefined = 0,
        FootPerMillisecondPerMicrosecond = 1,
        FootPerMillisecondPerMillisecond = 2,
        FootPerMillisecondPerSecond = 3,
        FootPerSecondPerMicrosecond = 4,
        FootPerSecondPerMillisecond = 5,
        FootPerSecondPerSecond = 6,
        MeterPerMillisecondPerMicrosecond = 7,
        MeterPerMillisecondPerMillisecond = 8,
        MeterPerMillisecondPerSecond = 9,
        MeterPerSecondPerMicrosecond = 10,
        MeterPerSecondPerMillisecond = 11,
        MeterPerSecondPerSecond = 12,
        MeterPerSecondSquared = 13,
    }
}
