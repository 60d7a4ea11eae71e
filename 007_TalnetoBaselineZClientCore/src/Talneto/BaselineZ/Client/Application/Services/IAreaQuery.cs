using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Tells whether a location lies within an item's bounding box.
/// </summary>
public interface IAreaQuery
{
    bool IsInBoundingBox(IIdentifiable item, Point3D location);
}
