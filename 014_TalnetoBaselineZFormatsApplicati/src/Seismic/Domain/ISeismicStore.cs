namespace Talneto.BaselineZ.Formats.Application.Seismic.Domain;

/// <summary>
/// The imported seismic volumes of the session, shared by the reader, the solution source, the
/// query parts and the processors.
/// </summary>
public interface ISeismicStore
{
    IReadOnlyList<SegyVolume> Volumes { get; }

    SegyVolume? Find(string id);

    /// <summary>Adds a volume, replacing one with the same id and keeping its name.</summary>
    void Add(SegyVolume volume);

    void Clear();
}
