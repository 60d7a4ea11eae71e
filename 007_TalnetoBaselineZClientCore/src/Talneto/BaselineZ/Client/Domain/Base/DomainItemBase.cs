using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Domain.Base;

/// <summary>
/// What every stored domain item carries besides its own data.
/// </summary>
public abstract class DomainItemBase : IDomainItem
{
    public string Id { get; set; } = Guid.NewGuid().ToString();

    public string? Name { get; set; }

    public ColorModel? Color { get; set; }

    public string? DomainType { get; set; }

    public int Version { get; set; }
}
