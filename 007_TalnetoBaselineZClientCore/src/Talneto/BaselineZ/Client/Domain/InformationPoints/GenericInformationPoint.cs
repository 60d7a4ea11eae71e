using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Domain.InformationPoints;

/// <summary>
/// An information point placed at a free location.
/// </summary>
public sealed class GenericInformationPoint : InformationPoint
{
    public Point3D Location { get; set; }
}
