/*
 * Resolves any CoreItem-derived type by looking it up in the repository.
 */
namespace Talneto.BaselineZ.Cores.Application.Services;

using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;

internal sealed class ModelResolver : IModelResolver
{
    public int Priority => 1;

    public ModelResolver(CoresRepository repository)
    {
        _repository = repository;
    }

    public bool CanResolve(Type type) => CoresObject.IsAssignableFrom(type);

    /// <summary>
    /// Looks the item up as a CoreItem and then pattern-matches it to T, so an item with this Id
    /// but a different type yields default.
    /// </summary>
    public Task<T?> Get<T>(IIdentifiable id) => Task.FromResult(_repository.Get<CoreItem>(id) is T item ? item : default);

    private static readonly Type CoresObject = typeof(CoreItem);

    private CoresRepository _repository;
}
