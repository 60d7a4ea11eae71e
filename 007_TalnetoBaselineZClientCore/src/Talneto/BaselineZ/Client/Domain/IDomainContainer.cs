namespace Talneto.BaselineZ.Client.Domain;

/// <summary>
/// Holds domain items of one type, which the domain resolver looks up by id.
/// </summary>
public interface IDomainContainer
{
    /// <summary>
    /// The type of the items held.
    /// </summary>
    Type ItemType { get; }

    /// <summary>
    /// The item with the id, or null.
    /// </summary>
    IDomainItem? FindById(string id);
}
