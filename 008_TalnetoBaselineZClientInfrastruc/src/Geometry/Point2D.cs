namespace Talneto.BaselineZ.Client.Infrastructure.Geometry;

/// <summary>
/// A location in 2D.
/// </summary>
public readonly record struct Point2D(double X, double Y);
