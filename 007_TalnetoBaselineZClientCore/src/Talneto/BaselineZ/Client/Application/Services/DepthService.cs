using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Asks the first depth query that handles the item's type.
/// </summary>
internal sealed class DepthService(IEnumerable<IDepthQuery> queries) : IDepthService
{
    public Size2D GetDepth(IIdentifiable item) =>
        queries.FirstOrDefault(x => x.CanHandle(item.GetType()))?.GetDepth(item) ?? Size2D.Empty;
}
