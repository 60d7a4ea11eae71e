using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services;

internal sealed class ModelResolver(IAbstractObjectHelper abstractObjectHelper) : IModelResolver
{
    /// <summary>
    /// Priority 10 ranks this resolver against others that can resolve the same type.
    /// </summary>
    public int Priority => 10;

    private static readonly Type ResqmlObject = typeof(AbstractResqmlDataObject);

    /// <summary>
    /// True for AbstractResqmlDataObject and every subclass of it.
    /// </summary>
    public bool CanResolve(Type type) => ResqmlObject.IsAssignableFrom(type);

    /// <summary>
    /// The loaded object of that uuid, or default when none is loaded or it is not a <typeparamref name="T"/>.
    /// </summary>
    public Task<T> Get<T>(IIdentifiable id) =>
        Task.FromResult(abstractObjectHelper.AbstractObjects?.FirstOrDefault(x => x.uuid == id.Id) is T item ? item : default!);
}
