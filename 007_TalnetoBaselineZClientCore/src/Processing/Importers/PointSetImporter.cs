/*
 * Converts an imported point set record into a client PointSet: it sets the entity id, applies
 * shared entity data, and converts every record point with ToPoint3D into a new array in the same
 * order.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Domain.Surfaces;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using PointSet = Talneto.BaselineZ.Client.Domain.Surfaces.PointSet;

namespace Talneto.BaselineZ.Client.Core.Processing.Importers;
internal sealed class PointSetImporter : EntityImporter<PointSet, PointSetT>
{
    protected override PointSet TransformData(EntityT entity, PointSetT data, IImportContext context)
    {
        PointSet positions = new()
        {
            Id = entity.Id,
        };

        Transformations.SetEntityData(positions, entity);

        positions.Points = data.Points.Select(x => x.ToPoint3D())
            .ToArray();

        return positions;
    }
}
