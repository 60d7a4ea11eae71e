/*
 * Keeps imported volumes in a list that is replaced under a lock rather than changed in place, so
 * a list already handed out stays as it was.
 */
namespace Talneto.BaselineZ.Formats.Application.Seismic.Domain;

/// <summary>
/// In-memory store of imported seismic volumes, the working set the app reads from.
/// </summary>
internal sealed class SeismicStore : ISeismicStore
{
    private readonly object m_gate = new();
    private List<SegyVolume> m_volumes = [];

    public IReadOnlyList<SegyVolume> Volumes
    {
        get
        {
            lock (m_gate)
                return m_volumes;
        }
    }

    public SegyVolume? Find(string id)
        => Volumes.FirstOrDefault((x) => x.Id == id);

    public void Add(SegyVolume volume)
    {
        lock (m_gate)
        {
            var existing = m_volumes.FirstOrDefault((x) => x.Id == volume.Id);

            // Re-importing a volume with the same Id keeps the name the earlier one had.
            if (existing is not null)
                volume.Name = existing.Name;

            // The old entry is dropped and the new one is appended at the end.
            m_volumes = [.. m_volumes.Where((x) => x.Id != volume.Id), volume];
        }
    }

    public void Clear()
    {
        lock (m_gate)
            m_volumes = [];
    }
}
