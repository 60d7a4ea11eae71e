using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Wells;

/// <summary>
/// A wellbore's path.
/// </summary>
public abstract class Borehole
{
}

/// <summary>
/// A path given by positions alone.
/// </summary>
public sealed class XyzBorehole : Borehole
{
    public List<Point3D> Stations { get; set; } = new();
}

/// <summary>
/// A path given by survey stations.
/// </summary>
public sealed class MdBorehole : Borehole
{
    public List<WellboreStation> Stations { get; set; } = new();
}
