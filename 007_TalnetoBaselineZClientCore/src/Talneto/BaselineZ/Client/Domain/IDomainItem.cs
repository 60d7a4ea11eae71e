namespace Talneto.BaselineZ.Client.Domain;

/// <summary>
/// An item of the client's own domain, known by its id.
/// </summary>
public interface IDomainItem
{
    string Id { get; }

    string? Name { get; }
}
