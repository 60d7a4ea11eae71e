/*
 * Units for EffectiveKh: millidarcy times a length, CubicMeter and SquareMicrometerMeter.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum EffectiveKhUnit
    {
        Undefined = 0,
        CubicMeter = 1,
        MillidarcyCentimeter = 2,
        MillidarcyFoot = 3,
        MillidarcyMeter = 4,
        SquareMicrometerMeter = 5,
    }
}
