/*
 * Acoustic impedance units numbered alphabetically from 1, with Undefined at 0, the default of an
 * unset field.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum AcousticImpedanceUnit
    {
        Undefined = 0,
        GramPerCubicalCentimeterTimesFeetPerSecond = 1,
        KilogramPerCubicMeterTimesMeterPerSecond = 2,
        KilopascalSecondPerMeter = 3,
        NewtonSecondPerCubicMeter = 4,
        PascalSecondPerMeter = 5,
    }
}
