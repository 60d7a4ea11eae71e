using System.Collections.Concurrent;

namespace Talneto.BaselineZ.Client.Domain;

/// <summary>
/// Picks, for a requested type, the targets whose affinity to it is a number (NaN means none),
/// the highest affinity first. The answer for each type is worked out once.
/// </summary>
public sealed class TypeTargetAffinityMap<T>
{
    private readonly IReadOnlyList<T> m_targets;
    private readonly Func<T, Type, double> m_affinity;
    private readonly ConcurrentDictionary<Type, IReadOnlyList<T>> m_map = new();

    public TypeTargetAffinityMap(IEnumerable<T> targets, Func<T, Type, double> affinity)
    {
        m_targets = targets.ToList();
        m_affinity = affinity;
    }

    public IEnumerable<T> GetAffinedTargets(Type type) =>
        m_map.GetOrAdd(type, t => m_targets
            .Select(x => (Target: x, Affinity: m_affinity(x, t)))
            .Where(x => !double.IsNaN(x.Affinity))
            .OrderByDescending(x => x.Affinity)
            .Select(x => x.Target)
            .ToList());
}
