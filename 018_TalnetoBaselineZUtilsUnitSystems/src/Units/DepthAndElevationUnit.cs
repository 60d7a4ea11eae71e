/*
 * Length units for depth and elevation: Meter is 5, Foot is 3 and Undefined is 0.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum DepthAndElevationUnit
    {
        Undefined = 0,
        BritishFootSearsOne9TwoTwo = 1,
        Centimeter = 2,
        Foot = 3,
        Inch = 4,
        Meter = 5,
        UsSurveyFoot = 6,
    }
}
