using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using reqsml.v201;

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
}
