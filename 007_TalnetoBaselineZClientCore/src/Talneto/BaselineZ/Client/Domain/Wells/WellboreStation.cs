using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Wells;

/// <summary>
/// One survey station: direction and measured depth at a location.
/// </summary>
public sealed class WellboreStation
{
    public double Azimuth { get; set; }

    public double Inclination { get; set; }

    public double MD { get; set; }

    public Point3D Location { get; set; }
}
