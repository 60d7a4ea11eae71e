/*
 * Area units for cross sections, from square millimeter to square foot, with Undefined at 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum CrossSectionUnit
    {
        Undefined = 0,
        SquareCentimeter = 1,
        SquareFoot = 2,
        SquareInch = 3,
        SquareMeter = 4,
        SquareMillimeter = 5,
    }
}
