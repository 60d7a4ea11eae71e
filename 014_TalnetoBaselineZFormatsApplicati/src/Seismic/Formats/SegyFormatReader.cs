/*
 * Opens SEG-Y files for the seismic module. A background task reads each file into a volume, which
 * is added to the shared store, and failures are returned as result values. Reading reuses a
 * matching preview's geometry and otherwise scans the file.
 */
using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Segy;

namespace Talneto.BaselineZ.Formats.Application.Seismic.Formats;

public sealed class SegyFormatReader : IFormatReader
{
    private readonly ISeismicStore store;

    public static IReadOnlyList<string> FileExtensions { get; } = [".sgy", ".segy", ".seg"];

    public string Icon => "M22 12L20 13L19 14L18 13L17 16L16 13L15 21L14 13L13 15L12 13L11 17L10 13L9 22L8 13L7 19L6 13L5 14L4 13L2 12L4 11L5 10L6 11L7 5L8 11L9 2L10 11L11 7L12 11L13 9L14 11L15 3L16 11L17 8L18 11L19 10L20 11L22 12Z";

    public SegyFormatReader(ISeismicStore store)
    {
        this.store = store;
    }

    public string Id { get; } = "segy";

    public string ModuleId { get; } = "seismic";

    public IReadOnlyList<string> Extensions => FileExtensions;

    public string DisplayName { get; } = "SEG-Y";

    public bool OpensSeveral { get; } = true;

    /// <summary>
    /// Uses default settings and no preview, so the name comes from the file name.
    /// </summary>
    public Task<Result> OpenAsync(string path, IProgress<double>? progress = null, CancellationToken token = default)
        => OpenAsync(path, SegyImportSettings.Default, null, null, progress, token);

    public async Task<Result> OpenAsync(string path, SegyImportSettings settings, SegyPreview? preview, string? name = null, IProgress<double>? progress = null, CancellationToken token = default)
    {
        try
        {
            var volume = await Task.Run(() => Read(path, settings, preview, progress, token), token);

            store.Add(volume);

            // Runs after Add, so a given name overrides the name carried over from an earlier
            // import, while a blank name keeps that name.
            if (string.IsNullOrWhiteSpace(name) == false)
                volume.Name = name.Trim();

            return Result.Success;
        }
        catch (OperationCanceledException)
        {
            return Result.Cancelled;
        }
        catch (Exception ex) when (ex is InvalidDataException or IOException or UnauthorizedAccessException or ArgumentException)
        {
            return Result.Error(ex.Message);
        }
    }

    internal static SegyVolume Read(string path, SegyImportSettings? settings = null, SegyPreview? preview = null, IProgress<double>? progress = null, CancellationToken token = default)
    {
        settings ??= SegyImportSettings.Default;

        // Disposed when Read returns, which releases the file; the volume keeps only the path and
        // reopens it through Open.
        using var file = new SegyFile(path, settings.ByteOrder, settings.SampleFormat);

        // When HasGridFor accepts this path and these settings, the scan is skipped and no
        // progress is reported.
        SegyGeometry geometry = preview is not null && preview.HasGridFor(path, settings)
            ? preview.Geometry
            : SegyScan.Scan(file, settings, progress, token);

        return new SegyVolume(path, file.Format, file.TextualHeader, geometry, settings);
    }
}
