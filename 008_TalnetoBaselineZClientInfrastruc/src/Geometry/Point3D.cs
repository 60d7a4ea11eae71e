namespace Talneto.BaselineZ.Client.Infrastructure.Geometry;

/// <summary>
/// A location in 3D.
/// </summary>
public readonly record struct Point3D(double X, double Y, double Z)
{
    /// <summary>
    /// The origin, which stands for a missing location.
    /// </summary>
    public static Point3D Empty { get; } = new(0, 0, 0);
}
