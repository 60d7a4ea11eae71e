/*
 * Previews point sets as SurfaceModel with point geometry and a surface type parsed from the
 * entity's domain type.
 */
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Preview;

internal class PointSetPreview : ModelPreviewBase<PointSetT, SurfaceModel>
{
    protected override T CreateModel<T>(EntityT entity)
    {
        var result = base.CreateModel<T>(entity);

        // Only a SurfaceModel gets the surface type and Points geometry; any other type keeps just
        // Id and Name.
        if (result is not SurfaceModel surface)
        {
            return result;
        }
        
        surface.SurfaceType = SurfaceTypeHelper.FromString(entity.DomainType);
        surface.SurfaceGeometry = SurfaceGeometry.Points;

        return result;
    }
}
