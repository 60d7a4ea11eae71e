using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Formats;

/// <summary>
/// A file format that a module opens into its own store: what the open dialog shows for it and
/// how a chosen file is opened.
/// </summary>
public interface IFormatReader
{
    string Id { get; }

    /// <summary>The module the format belongs to, for the module catalog.</summary>
    string ModuleId { get; }

    string DisplayName { get; }

    /// <summary>The file extensions, with their dot (".sgy").</summary>
    IReadOnlyList<string> Extensions { get; }

    /// <summary>Path data of the format's icon.</summary>
    string Icon { get; }

    /// <summary>Whether several files may be opened at once.</summary>
    bool OpensSeveral { get; }

    Task<Result> OpenAsync(string path, IProgress<double>? progress = null, CancellationToken token = default);
}
