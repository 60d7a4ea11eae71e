/*
 * An in-memory settings store keyed by the identifier's Id string. Add replaces any entry with the
 * same key, and Get returns null when there is none, which the service treats as the cue to create
 * defaults.
 */
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;

internal class SeismicVolumeSimplifierSettingsStorage : ISeismicVolumeSimplifierSettingsStorage
{
    public void Add(IIdentifiable id, SeismicVolumeSimplifierSettings settings)
    {
        m_storage[id.Id] = settings;
    }

    public SeismicVolumeSimplifierSettings Get(IIdentifiable id)
    {
        if (!m_storage.TryGetValue(id.Id, out var settings))
        {
            return null;
        }

        return settings;
    }

    private readonly IDictionary<string, SeismicVolumeSimplifierSettings> m_storage = new Dictionary<string, SeismicVolumeSimplifierSettings>();
}

/// <summary>
/// Stored subsampling choices: I, J and K map to crossline, inline and trace in the simplifier,
/// with inclusive Start and End indices and an upscale step for each axis.
/// </summary>
public class SeismicVolumeSimplifierSettings
{
    public int StartI { get; set; }

    public int StartJ { get; set; }

    public int StartK { get; set; }

    public int EndI { get; set; }

    public int EndJ { get; set; }

    public int EndK { get; set; }

    public int UpscaleI { get; set; }

    public int UpscaleJ { get; set; }

    public int UpscaleK { get; set; }

    public string StorageTypeConvert { get; set; }
}
