namespace Talneto.BaselineZ.Client.Application.Models;

/// <summary>
/// How a surface is stored. TriMesh, PointSet and PolylineSet are the other names of Explicit,
/// Points and Lines.
/// </summary>
public enum SurfaceGeometry
{
    Unknown,
    Explicit,
    Points,
    Lines,
    TriMesh = Explicit,
    PointSet = Points,
    PolylineSet = Lines
}
