using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Gives the depth range of the items of the model types it handles.
/// </summary>
public interface IDepthQuery
{
    bool CanHandle(Type type);

    Size2D GetDepth(IIdentifiable item);
}
