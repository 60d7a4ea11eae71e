/*
 * Each subclass holds the measures of one target shape as plain settable doubles. The point
 * geometry has none, and the irregular geometry takes its outline from 2D points instead of set
 * extents. No unit or range checks are applied, so any value is kept as given.
 */
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Targets;

/// <summary>
/// The measures of a target's shape.
/// </summary>
public abstract class GeoTargetGeometry
{
}

public sealed class GeoTargetPointGeometry : GeoTargetGeometry
{
}

public sealed class GeoTargetCircularGeometry : GeoTargetGeometry
{
    public double Radius { get; set; }
    public double Thickness { get; set; }
    public double DipAngle { get; set; }
    public double DipAzimuth { get; set; }
}

public sealed class GeoTargetRectangularGeometry : GeoTargetGeometry
{
    public double HalfLength { get; set; }
    public double HalfWidth { get; set; }
    public double Rotation { get; set; }
    public double Thickness { get; set; }
    public double DipAngle { get; set; }
    public double DipAzimuth { get; set; }
}

public sealed class GeoTargetEllipticalGeometry : GeoTargetGeometry
{
    public double SemiMajor { get; set; }
    public double SemiMinor { get; set; }
    public double Rotation { get; set; }
    public double Thickness { get; set; }
    public double DipAngle { get; set; }
    public double DipAzimuth { get; set; }
}

public sealed class GeoTargetIrregularGeometry : GeoTargetGeometry
{
    /// <summary>
    /// Starts empty, so reading the outline never meets null.
    /// </summary>
    public Point2D[] Points { get; set; } = [];
    public double Rotation { get; set; }
    public double DipAngle { get; set; }
    public double DipAzimuth { get; set; }
}
