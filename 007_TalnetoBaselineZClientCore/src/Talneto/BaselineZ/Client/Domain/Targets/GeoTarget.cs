using Talneto.BaselineZ.Client.Domain.Base;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Targets;

/// <summary>
/// A geological target: a location with a shape, whose measures are held by Geometry.
/// </summary>
public sealed class GeoTarget : DomainItemBase
{
    public Point3D Location { get; set; }

    public GeoTargetShape Shape { get; set; }

    public GeoTargetGeometry Geometry { get; set; } = new GeoTargetPointGeometry();
}
