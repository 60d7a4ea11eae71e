using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Converters;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing;

/// <summary>
/// Turns the helpers' arrays into the repository's geometry types.
/// </summary>
internal static class GeometryTransformations
{
    public static List<double3T> ToPoints(double[,] nodes) => Point3dConverter.Convert(nodes).ToList();

    /// <summary>
    /// Adds a mesh to another, its triangle indices shifted past the vertices already there.
    /// </summary>
    public static void Append(TrimeshT target, TrimeshT mesh)
    {
        if (mesh == null)
            return;

        int offset = target.Vertices.Count;
        target.Vertices.AddRange(mesh.Vertices);
        target.Tris.AddRange(mesh.Tris.Select(x => x + offset));
    }

    public static TrimeshT Empty() => new() { Vertices = new List<double3T>(), Tris = new List<int>() };
}
