using System.Security.Cryptography;
using System.Text;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Domain;

/// <summary>
/// One imported SEG-Y seismic file, held as its file path with the bin geometry and vertical axis
/// discovered by a single scan of the trace headers: no in-memory grid, the samples stay in the file
/// until a processor extracts them. The
/// <see cref="Id" /> is a stable hash of the normalized path, so opening the same file again replaces
/// the existing model instead of duplicating it.
/// </summary>
public sealed class SegyVolume : IIdentifiable
{
    /// <param name="settings">The settings the geometry was scanned with; samples are read scaled by these.</param>
    public SegyVolume(string path, SegySampleFormat format, string textualHeader, SegyGeometry geometry, SegyImportSettings? settings = null)
    {
        // The full path makes relative and absolute spellings of one file give the same Id.
        Path = System.IO.Path.GetFullPath(path);
        Id = StableId(Path);
        // The name comes from the path as given, which has the same file name as the full path.
        Name = System.IO.Path.GetFileNameWithoutExtension(path);
        Format = format;
        TextualHeader = textualHeader;
        Geometry = geometry;
        Settings = settings ?? SegyImportSettings.Default;
        Vertical = SegyVertical.Create(geometry, Settings);
    }

    public string Id { get; }

    public string Name { get; set; }

    /// <summary>
    /// Normalized full path to the SEG-Y file; the samples are read from this file on demand.
    /// </summary>
    public string Path { get; }

    /// <summary>
    /// Sample format the file was written in.
    /// </summary>
    public SegySampleFormat Format { get; }

    public string TextualHeader { get; }

    /// <summary>
    /// Geometry found by the scan.
    /// </summary>
    public SegyGeometry Geometry { get; }

    /// <summary>
    /// The settings the geometry was scanned with. The samples are read through these.
    /// </summary>
    public SegyImportSettings Settings { get; }

    /// <summary>
    /// Vertical axis of the volume, built from the geometry and the settings.
    /// </summary>
    public SegyVertical Vertical { get; }

    /// <summary>
    /// A fresh reader over the file; the caller disposes it so the file is released.
    /// </summary>
    public SegyFile Open()
        => new SegyFile(Path, Settings.ByteOrder, Settings.SampleFormat);

    private static string StableId(string path)
    {
        // Upper-casing before hashing makes paths differing only in case share one Id, so one file
        // opened under two casings replaces itself.
        byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(path.ToUpperInvariant()));

        // Only the first 16 of the 32 hash bytes are used, as a Guid takes exactly 16.
        return new Guid(hash.AsSpan(0, 16)).ToString();
    }
}
