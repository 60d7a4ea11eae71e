/*
 * Units for AcousticImpedanceRel: only One, plus Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum AcousticImpedanceRelUnit
    {
        Undefined = 0,
        One = 1,
    }
}
