/*
 * Intensity units as power per area, in watt, kilowatt or mechanical horsepower forms.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum IntensityUnit
    {
        Undefined = 0,
        KilowattPerSquareMeter = 1,
        MechanicalHorsepowerPerSquareInch = 2,
        WattPerSquareMeter = 3,
        WattPerSquareMillimeter = 4,
    }
}
