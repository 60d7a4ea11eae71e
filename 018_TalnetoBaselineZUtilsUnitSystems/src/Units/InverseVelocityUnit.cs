/*
 * Inverse velocity units: time-per-length members plus length-per-time members tagged Eq, each at
 * a fixed alphabetical value from 1 to 27.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum InverseVelocityUnit
    {
        Undefined = 0,
        CentimeterPerHourEq = 1,
        CentimeterPerMicrosecondEq = 2,
        CentimeterPerMillisecondEq = 3,
        CentimeterPerSecondEq = 4,
        DayPerFoot = 5,
        DayPerKilometer = 6,
        DayPerMeter = 7,
        FootPerHourEq = 8,
        FootPerMicrosecondEq = 9,
        FootPerMillisecondEq = 10,
        FootPerSecondEq = 11,
        KilometerPerHourEq = 12,
        KilometerPerSecondEq = 13,
        MeterPerHourEq = 14,
        MeterPerMicrosecondEq = 15,
        MeterPerMillisecondEq = 16,
        MeterPerSecondEq = 17,
        MicrosecondPerCentimeter = 18,
        MicrosecondPerFoot = 19,
        MicrosecondPerMeter = 20,
        MilePerHourEq = 21,
        MillisecondPerCentimeter = 22,
        MillisecondPerFoot = 23,
        MillisecondPerMeter = 24,
        SecondPerCentimeter = 25,
        SecondPerFoot = 26,
        /// <summary>
        /// AcousticSlownessUnit ends the same way at 27; if code relies on the two enums' integers
        /// matching, edit both lists together.
        /// </summary>
        SecondPerMeter = 27,
    }
}
