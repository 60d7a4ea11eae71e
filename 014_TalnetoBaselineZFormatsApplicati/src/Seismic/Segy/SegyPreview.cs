using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// What a SEG-Y file contains and how it would be read, found before the first sample is.
/// </summary>
/// <remarks>
/// <para>
/// Reaching the data needs the format: the sample type, the sample count and the grid
/// positions are all ambiguous in the file itself. So the reader makes reasonable guesses and
/// this gathers what a person needs to confirm them: the human readable header, a selection
/// of the fields an importer might map, and the implied grid, or why none could be found.
/// </para>
/// </remarks>
public sealed record SegyPreview(string Path,
    SegyImportSettings Settings,
    string TextualHeader,
    SegySampleFormat Format,
    int HeaderFormatCode,
    bool BigEndian,
    int Revision,
    int ExtendedHeaders,
    int SamplesPerTrace,
    int SampleIntervalMicroseconds,
    int TraceCount,
    IReadOnlyList<SegyHeaderField> TraceHeader,
    SegyGeometry? Geometry,
    string? GeometryError)
{
    /// <summary>The standard trace-header fields an importer might offer, with their byte offsets.</summary>
    public static IReadOnlyList<(int offset, int bytes, string meaning)> StandardFields { get; } =
    [
        (1, 4,   "Trace sequence number within line"),
        (5, 4,   "Trace sequence number within file"),
        (9, 4,   "Field record number"),
        (13, 4,  "Trace number within field record"),
        (17, 4,  "Energy source point number"),
        (21, 4,  "CDP ensemble number"),
        (25, 4,  "Trace number within ensemble"),
        (71, 2,  "Coordinate scalar"),
        (73, 4,  "Source X"),
        (77, 4,  "Source Y"),
        (81, 4,  "Group X"),
        (85, 4,  "Group Y"),
        (109, 2, "Delay recording time"),
        (115, 2, "Samples in this trace"),
        (117, 2, "Sample interval (µs)"),
        (181, 4, "CDP X"),
        (185, 4, "CDP Y"),
        (189, 4, "Inline number"),
        (193, 4, "Crossline number"),
        (197, 4, "Shotpoint number")
    ];

    /// <summary>Reads the preview. <paramref name="progress"/> reports on the scan for the grid.</summary>
    public static SegyPreview Read(string path, SegyImportSettings settings,
        IProgress<double>? progress = null, CancellationToken token = default)
    {
        // The byte order and sample format from the settings override what the file's own header
        // says, so a wrong guess can be corrected before importing.
        using var file = new SegyFile(path, settings.ByteOrder, settings.SampleFormat);

        IReadOnlyList<SegyHeaderField> fields = Array.Empty<SegyHeaderField>();
        // An empty file has no first or last trace to read, so the field list stays empty rather
        // than reading at index -1.
        if (file.TraceCount > 0)
        {
            // The first header is copied because the buffer ReadTraceHeader returns may be reused
            // by the next read, which would otherwise overwrite it with the last trace's values
            // before either is decoded.
            var first = (byte[])file.ReadTraceHeader(0).Clone();
            var last = file.ReadTraceHeader(file.TraceCount - 1);
            fields = StandardFields.Select(field => new SegyHeaderField(field.offset, field.bytes, field.meaning,
                Value(file, first, field), Value(file, last, field))).ToList();
        }

        SegyGeometry? geometry = null;
        string? geometryError = null;
        // A file whose grid cannot be worked out still gets a preview; only InvalidDataException
        // is turned into GeometryError, so cancellation and I/O failures still reach the caller.
        try { geometry = SegyScan.Scan(file, settings, progress, token); }
        catch (InvalidDataException ex) { geometryError = ex.Message; }

        // The file is still open here; every value is copied out of it before the using block
        // disposes it.
        return new SegyPreview(path, settings, file.TextualHeader, file.Format, file.HeaderFormatCode,
            file.BigEndian, file.Revision, file.ExtendedHeaders, file.SamplesPerTrace,
            file.SampleIntervalMicroseconds, file.TraceCount, fields, geometry, geometryError);
    }

    /// <summary>True when the grid belongs to the file and settings this preview was read for.</summary>
    public bool HasGridFor(string path, SegyImportSettings settings)
        => Geometry is not null
           && string.Equals(System.IO.Path.GetFullPath(Path), System.IO.Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase)
           && Settings.ScansAs(settings);

    /// <summary>
    /// Every standard field is either two or four bytes wide; anything not two bytes is read as
    /// four, and the file's byte order decides how the bytes are put together.
    /// </summary>
    internal static int Value(SegyFile file, byte[] header, (int offset, int bytes, string meaning) field)
        => field.bytes == 2 ? file.Int16At(header, field.offset) : file.Int32At(header, field.offset);
}
