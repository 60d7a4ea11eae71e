using Talneto.BaselineZ.Client.Domain.Base;

namespace Talneto.BaselineZ.Client.Domain.InformationPoints;

/// <summary>
/// A note attached to a target item, with its text, category and files.
/// </summary>
public abstract class InformationPoint : DomainItemBase
{
    public InformationPointTarget Target { get; set; } = new(string.Empty, string.Empty);

    public string? Text { get; set; }

    public string? Category { get; set; }

    public List<InformationPointFile> Files { get; } = new();
}
