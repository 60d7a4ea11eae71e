/*
 * Previews any entity whose domain type contains "property" or "log", in any case, as a single
 * PropertyModel that carries only the entity's id and name.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal sealed class PropertyPreview : IModelPreview
{
    public Talneto.BaselineZ.Data.DataTypeMapping Mapping => null!;

    public bool CanHandle(EntityT entity, IRepositoryTree folder)
    {
        // This is a substring match, so types such as "well log" or "PropertyGrid" also qualify.
        return entity.DomainType.IndexOf("property", StringComparison.OrdinalIgnoreCase) >= 0 ||
               entity.DomainType.IndexOf("log", StringComparison.OrdinalIgnoreCase) >= 0;
    }

    public Task<IEnumerable<IModelBase>> LoadModels(EntityT entity, IRepositoryTree folder)
    {
        var model = new PropertyModel
        {
            Id = entity.Id,
            Name = entity.Name
        };

        return Task.FromResult<IEnumerable<IModelBase>>([model]);
    }
}
