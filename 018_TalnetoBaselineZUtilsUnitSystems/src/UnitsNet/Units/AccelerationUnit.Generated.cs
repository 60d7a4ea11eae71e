/*
 * Enumerates 28 acceleration units after Undefined at 0. They cover length-per-time-squared units,
 * compound per-time-per-time forms, knot-based rates and standard-gravity multiples.
 */
using UnitsNet.InternalHelpers;
 using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity Acceleration.
    /// </summary>
    public enum AccelerationUnit
    {
        /// <summary>
        /// Undefined sits at 0, so the enum's default value never names a real unit.
        /// </summary>
        Undefined = 0,
        CentimeterPerSecondSquared = 1,
        DecimeterPerSecondSquared = 2,
        /// <summary>
        /// Compound names give both time units separately, and each is a member distinct from the
        /// squared form, such as FootPerMillisecondSquared at 6.
        /// </summary>
        FootPerMillisecondPerMicrosecond = 3,
        FootPerMillisecondPerMillisecond = 4,
        FootPerMillisecondPerSecond = 5,
        FootPerMillisecondSquared = 6,
        FootPerSecondPerMicrosecond = 7,
        FootPerSecondPerMillisecond = 8,
        FootPerSecondPerSecond = 9,
        FootPerSecondSquared = 10,
        InchPerSecondSquared = 11,
        KilometerPerSecondSquared = 12,
        KnotPerHour = 13,
        KnotPerMinute = 14,
        KnotPerSecond = 15,
        MeterPerMillisecondPerMicrosecond = 16,
        MeterPerMillisecondPerMillisecond = 17,
        MeterPerMillisecondPerSecond = 18,
        MeterPerMillisecondSquared = 19,
        MeterPerSecondPerMicrosecond = 20,
        MeterPerSecondPerMillisecond = 21,
        MeterPerSecondPerSecond = 22,
        MeterPerSecondSquared = 23,
        MicrometerPerSecondSquared = 24,
        MillimeterPerSecondSquared = 25,
        MillistandardGravity = 26,
        NanometerPerSecondSquared = 27,
        /// <summary>
        /// StandardGravity holds the highest value, 28, so further members take 29 onward to leave
        /// existing numbers intact.
        /// </summary>
        StandardGravity = 28,
    }
}
