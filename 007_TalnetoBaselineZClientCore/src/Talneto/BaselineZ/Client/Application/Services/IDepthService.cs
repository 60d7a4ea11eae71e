using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Gives an item's depth range, or Size2D.Empty when no depth query handles it.
/// </summary>
public interface IDepthService
{
    Size2D GetDepth(IIdentifiable item);
}
