/*
 * Displacement length units, laid out the same as FractureWidthUnit.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum DisplacementUnit
    {
        Undefined = 0,
        Centimeter = 1,
        Foot = 2,
        Inch = 3,
        Meter = 4,
        Millimeter = 5,
    }
}
