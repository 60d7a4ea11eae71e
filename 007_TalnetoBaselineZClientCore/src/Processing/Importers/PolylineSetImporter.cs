/*
 * Converts an imported polyline set record into a client PolylineSet, setting the entity id and
 * shared entity data. Each record polyline becomes one Polyline whose points are converted with
 * ToPoint3D, keeping both the line order and the point order within each line.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Domain.Surfaces;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using PolylineSet = Talneto.BaselineZ.Client.Domain.Surfaces.PolylineSet;
using Polyline = Talneto.BaselineZ.Client.Domain.Surfaces.Polyline;

namespace Talneto.BaselineZ.Client.Core.Processing.Importers;
internal sealed class PolylineSetImporter : EntityImporter<PolylineSet, PolylineSetT>
{
    protected override PolylineSet TransformData(EntityT entity, PolylineSetT data, IImportContext context)
    {
        PolylineSet lines = new()
        {
            Id = entity.Id,
        };

        Transformations.SetEntityData(lines, entity);

        lines.Polylines = data.Polylines.Select(l => new Polyline(l.Points.Select(p => p.ToPoint3D())
            .ToArray()))
            .ToArray();

        return lines;
    }
}
