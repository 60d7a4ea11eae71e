/*
 * Lists the sub-meshes of a loaded outcrop for the mesh details view: one SubMesh per trimesh,
 * with its position index, material, whether it has a texture, its color, and its triangle and
 * vertex counts.
 */
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.UI.Details;

public sealed class Mesh3DDetails : RepositoryDetailsBase<OutcropT, Mesh3DDetailsViewModel>
{
    public Mesh3DDetails(IModelResolverService resolverService) : base(resolverService)
    {
    }

    protected override Task SetDetails(OutcropT target, Mesh3DDetailsViewModel vm)
    {
        // Tris holds three indices per triangle, so 36 entries give 12 triangles.
        vm.Meshes = target.Trimeshes.Select((tm, i) => new SubMesh(i, tm.Material, tm.Texture != null, tm.Color.ToColorModel(), tm.Trimesh.Tris.Count / 3, tm.Trimesh.Vertices.Count)).ToList();

        return Task.CompletedTask;
    }
}
