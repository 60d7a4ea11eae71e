/*
 * Treats every item as inside the bounding box, whatever the item or location given.
 */
namespace Talneto.BaselineZ.Cores.Application.Services;

using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Data.Query;

internal sealed class AreaQuery : IAreaQuery
{
    public bool IsInBoundingBox(IIdentifiable item, Point3D location) => true;
}
