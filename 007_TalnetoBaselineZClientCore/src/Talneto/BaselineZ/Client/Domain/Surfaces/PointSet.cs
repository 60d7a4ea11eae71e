using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Surfaces;

/// <summary>
/// A surface given by its points alone.
/// </summary>
public sealed class PointSet : Surface
{
    public Point3D[] Points { get; set; } = [];
}
