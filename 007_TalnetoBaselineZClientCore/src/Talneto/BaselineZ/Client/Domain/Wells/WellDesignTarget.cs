/*
 * Holds one well design target as a settable record of name, azimuth, inclination, dog-leg
 * severity and 3D location.
 */
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.Wells;

public sealed class WellDesignTarget
{
    public string? Name { get; set; }

    public double Azimuth { get; set; }

    public double Inclination { get; set; }

    public double DogLegSeverity { get; set; }

    public Point3D Location { get; set; }
}
