using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Surfaces;

/// <summary>
/// A triangle mesh: each three entries of Tris index a triangle's corners in Vertices.
/// </summary>
public sealed class Trimesh : Surface
{
    public int[] Tris { get; set; } = [];

    public Point3D[] Vertices { get; set; } = [];
}
