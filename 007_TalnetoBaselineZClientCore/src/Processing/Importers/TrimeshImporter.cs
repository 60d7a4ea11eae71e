/*
 * Converts an imported triangle mesh record into a client Trimesh with the entity id and shared
 * entity data.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Domain.Surfaces;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using Talneto.BaselineZ.Client.Infrastructure;
using Trimesh = Talneto.BaselineZ.Client.Domain.Surfaces.Trimesh;

namespace Talneto.BaselineZ.Client.Core.Processing.Importers;
internal sealed class TrimeshImporter : EntityImporter<Trimesh, TrimeshT>
{
    protected override Trimesh TransformData(EntityT entity, TrimeshT data, IImportContext context)
    {
        Trimesh mesh = new()
        {
            Id = entity.Id,
        };

        Transformations.SetEntityData(mesh, entity);

        // Triangle indices are copied as they are and vertices are converted in order, so each
        // index still points to the same vertex position.
        mesh.Tris = data.Tris.ToArray();
        mesh.Vertices = data.Vertices.Select(x => x.ToPoint3D())
            .ToArray();

        return mesh;
    }
}
