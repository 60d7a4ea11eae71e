using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Surfaces;

/// <summary>
/// One line of a polyline set, its points in order.
/// </summary>
public sealed class Polyline(Point3D[] points)
{
    public Point3D[] Points { get; } = points;
}
