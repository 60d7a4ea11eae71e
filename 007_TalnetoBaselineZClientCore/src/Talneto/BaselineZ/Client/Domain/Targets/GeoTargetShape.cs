/*
 * Names the kinds of target shape; Point is 0, the default.
 */
namespace Talneto.BaselineZ.Client.Domain.Targets;

public enum GeoTargetShape
{
    Point,
    Circular,
    Rectangular,
    Elliptical,
    Radial,
    Irregular,
    Rays,
    Inclined
}
