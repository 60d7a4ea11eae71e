/*
 * Record for a project file whose display name is computed from Path.
 */
using System.IO;

namespace Talneto.BaselineZ.Contracts.Projects;

public record ProjectFileModel(string Path, string ContentType, string Url, string Id)
{
    /// <summary>
    /// Takes the last path segment: "docs/plan.pdf" yields "plan.pdf".
    /// </summary>
    public string FileName => System.IO.Path.GetFileName(Path);
    public long? ContentLength { get; set; }

    /// <inheritdoc />
    public override string ToString()
    {
        return FileName;
    }
}
