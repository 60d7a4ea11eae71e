using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Application.Models;

public static class ModelExtension
{
    /// <summary>
    /// Refers to the model of type T that bears the item's id.
    /// </summary>
    public static IIdentifiable<T> ToId<T>(this IIdentifiable item) where T : IModelBase =>
        new ModelId<T>(item.Id);
}
