/*
 * Previews outcrops as OutcropModel, with the surface type parsed from the entity's domain type.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class OutcropPreview : ModelPreviewBase<OutcropT, OutcropModel>
{
    protected override T CreateModel<T>(EntityT entity)
    {
        var result = base.CreateModel<T>(entity);

        // Models of any other requested type are returned with only Id and Name set.
        if (result is not OutcropModel surface)
        {
            return result;
        }
        
        surface.SurfaceType = SurfaceTypeHelper.FromString(entity.DomainType);

        return result;
    }
}
