namespace Talneto.BaselineZ.Client.Domain.Surfaces;

/// <summary>
/// A surface given by lines.
/// </summary>
public sealed class PolylineSet : Surface
{
    public Polyline[] Polylines { get; set; } = [];
}
