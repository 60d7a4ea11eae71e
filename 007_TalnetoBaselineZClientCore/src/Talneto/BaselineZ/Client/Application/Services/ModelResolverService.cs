/*
 * Only the resolvers that can resolve the requested type are asked, in descending priority, and
 * the first non-null answer wins.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

internal sealed class ModelResolverService : IModelResolverService
{
    private readonly IReadOnlyList<IModelResolver> m_resolvers;

    public ModelResolverService(IEnumerable<IModelResolver> resolvers)
    {
        // The order is fixed once here; OrderByDescending is a stable sort, so resolvers of equal
        // priority keep their registration order.
        m_resolvers = resolvers.OrderByDescending(x => x.Priority).ToList();
    }

    public async Task<T?> Get<T>(IIdentifiable id)
    {
        foreach (var resolver in m_resolvers.Where(x => x.CanResolve(typeof(T))))
        {
            var result = await resolver.Get<T>(id);
            // A resolver that handles T but lacks this id gives null, and the next one is asked.
            if (result is not null)
                return result;
        }

        return default;
    }
}
