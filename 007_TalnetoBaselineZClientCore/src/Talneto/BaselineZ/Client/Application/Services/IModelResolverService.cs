using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Finds the object of type T (a domain item, a repository object ...) behind a model's id.
/// </summary>
public interface IModelResolverService
{
    /// <summary>
    /// The first non-null answer of the resolvers that can resolve T, the highest priority first;
    /// null when none has it.
    /// </summary>
    Task<T?> Get<T>(IIdentifiable id);
}
