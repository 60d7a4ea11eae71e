/*
 * Extension helpers that turn a domain item into a typed id wrapper, or into a new model that
 * copies only its Id and Name.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain;

namespace Talneto.BaselineZ.Client.Core.Domain;

internal static class DomainConverter
{
    public static IIdentifiable<T> ToId<T>(this IDomainItem item) where T : IIdentifiable =>
        new ModelId<T>(item.Id);

    public static T ToModel<T>(this IDomainItem item) where T : ModelBase, new() =>
        new() { Id = item.Id, Name = item.Name };
}
