/*
 * Wraps a domain item's Id in a ModelId typed for model type T.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain;

namespace Talneto.BaselineZ.Client.Core.Queries;

public static class DomainExtensions
{
    public static IIdentifiable<T> ToId<T>(this IDomainItem item) where T : IModelBase
    {
        return new ModelId<T>(item.Id);
    }
}
