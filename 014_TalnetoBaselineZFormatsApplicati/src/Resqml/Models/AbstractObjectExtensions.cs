using Talneto.BaselineZ.Client.Data.Query;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Models;

/// <summary>
/// Model ids and models of the package's objects: an object's id is its uuid, its name the
/// citation title.
/// </summary>
public static class AbstractObjectExtensions
{
    public static TOut ToModel<TOut>(this AbstractObject source)
        where TOut : ModelBase, new() => new()
    {
        Id = source.uuid,
        Name = source.Citation?.Title
    };

    public static IIdentifiable ToId(this AbstractObject source) => new ModelId<ModelBase>(source.uuid);

    public static IIdentifiable<TModel> ToId<TModel>(this AbstractObject source)
        where TModel : IIdentifiable => new ModelId<TModel>(source.uuid);
}
