/*
 * Acoustic impedance units with the same names and values as AcousticImpedanceUnit; moving a value
 * between the two types needs a cast.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum AcousticImpedanceTwoUnit
    {
        Undefined = 0,
        GramPerCubicalCentimeterTimesFeetPerSecond = 1,
        KilogramPerCubicMeterTimesMeterPerSecond = 2,
        KilopascalSecondPerMeter = 3,
        NewtonSecondPerCubicMeter = 4,
        PascalSecondPerMeter = 5,
    }
}
