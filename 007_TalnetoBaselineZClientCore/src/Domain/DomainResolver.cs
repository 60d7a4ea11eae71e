/*
 * Resolves models from in-memory domain containers whose item type fits the requested type, and
 * returns the lookup as an already completed task.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain;

namespace Talneto.BaselineZ.Client.Core.Domain;

internal sealed class DomainResolver : IModelResolver
{
    private readonly TypeTargetAffinityMap<IDomainContainer> m_containers;

    public DomainResolver(IEnumerable<IDomainContainer> containers)
    {
        // A container scores 1 when its ItemType is assignable to the requested type, so a
        // container of a derived type also serves a base-type request; otherwise it scores NaN.
        m_containers = new TypeTargetAffinityMap<IDomainContainer>(
            containers,
            (c, t) => t.IsAssignableFrom(c.ItemType) ? 1 : double.NaN
        );
    }

    public int Priority => 10;

    public bool CanResolve(Type type) => m_containers.GetAffinedTargets(type).Any();

    public Task<T> Get<T>(IIdentifiable id) =>
        Task.FromResult(
            m_containers.GetAffinedTargets(typeof(T))
                .Select(x => x.FindById(id.Id))
                .OfType<T>()
                .FirstOrDefault()
        );
}
