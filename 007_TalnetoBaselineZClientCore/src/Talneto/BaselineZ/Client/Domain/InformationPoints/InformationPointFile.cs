using Talneto.BaselineZ.Client.Infrastructure.IO;

namespace Talneto.BaselineZ.Client.Domain.InformationPoints;

/// <summary>
/// A file attached to an information point. InCloud marks a file already stored in the
/// repository; an unselected file is left out (or, when in the cloud, deleted) on the next sync.
/// </summary>
public sealed class InformationPointFile(IFile file)
{
    public IFile File { get; } = file;

    public string FileName => File.Name ?? string.Empty;

    public bool Selected { get; set; } = true;

    public bool InCloud { get; set; }
}
