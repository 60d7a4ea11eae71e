/*
 * Helpers that turn domain core items into query models and identifiers. ToModel copies only Id
 * and Name into a new model of the requested type. The two ToId overloads wrap the item's Id in a
 * ModelId, either untyped as IModelBase or typed as T.
 */
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Properties;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    public static class ModelExtensions
    {
        public static T ToModel<T>(this CoreItem item)
            where T : ModelBase, new()
        {
            // Parent, Dependencies and all other members keep their defaults, so callers must set
            // them.
            var result = new T
            {
                Id = item.Id,
                Name = item.Name,
            };
            return result;
        }

        public static IIdentifiable ToId(this CoreItem item)
        {
            return new ModelId<IModelBase>(item.Id);
        }

        public static IIdentifiable<T> ToId<T>(this CoreItem item)
            where T : IModelBase
        {
            return new ModelId<T>(item.Id);
        }
    }
}
