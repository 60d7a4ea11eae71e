/*
 * In-memory settings map keyed by Id string. Adding again replaces the earlier value, and Get
 * returns null when nothing is stored.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface;

internal class SurfaceSimplifierSettingsStorage : ISurfaceSimplifierSettingsStorage
{
    private readonly IDictionary<string, SurfaceSimplifierSettings> m_storage = new Dictionary<string, SurfaceSimplifierSettings>();

    public void Add(IIdentifiable id, SurfaceSimplifierSettings settings)
    {
        m_storage[id.Id] = settings;
    }

    public SurfaceSimplifierSettings Get(IIdentifiable id)
    {
        if (!m_storage.TryGetValue(id.Id, out var value))
            return null;
        
        return value;
    }
}
