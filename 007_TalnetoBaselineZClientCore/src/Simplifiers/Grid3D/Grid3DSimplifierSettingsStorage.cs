/*
 * Keeps simplifier settings in memory, keyed by the identifier's Id string. Add replaces any entry
 * with the same Id, and Get returns null for an unknown Id rather than throwing.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;

internal class Grid3DSimplifierSettingsStorage : IGrid3DSimplifierSettingsStorage
{
    public void Add(IIdentifiable id, Grid3DSimplifierSettings settings)
    {
        m_storage[id.Id] = settings;
    }

    public Grid3DSimplifierSettings Get(IIdentifiable id)
    {
        return m_storage.TryGetValue(id.Id, out var settings) ? settings : null;
    }

    readonly IDictionary<string, Grid3DSimplifierSettings> m_storage = new Dictionary<string, Grid3DSimplifierSettings>();
}
