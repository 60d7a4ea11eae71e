/*
 * Conductivity units in mho or siemens per length, with Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum ConductivityUnit
    {
        Undefined = 0,
        MhoPerCentimeter = 1,
        MhoPerMeter = 2,
        MillimhoPerMeter = 3,
        SiemensPerMeter = 4,
    }
}
