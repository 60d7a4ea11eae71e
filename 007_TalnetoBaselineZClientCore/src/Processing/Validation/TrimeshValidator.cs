/*
 * Checks surfaces: their count is limited by the permission's surface maximum, and the triangles
 * summed over all surfaces must stay within the triangle limit.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class TrimeshValidator : BaseValidator<TrimeshT>
{
    protected override string UserFriendlyTypeName => "Surface";

    protected override async Task<Result> Validate(IList<IRepositoryBlob> blobs, Permission permission)
    {
        var mapping = Talneto.BaselineZ.Data.DataMapping.Default[typeof(TrimeshT)];
        long total = 0;
        foreach (var blob in blobs)
        {
            var data = await blob.ReadBytesAsync();
            var grid = (TrimeshT)mapping.Deserializer(data);
            // The count of Tris entries is divided by three to get triangles, e.g. 300 entries
            // give 100.
            total += grid.Tris.Count / 3;
        }
        // Unlike the grid and outcrop checks, this limit covers the total across all surfaces, not
        // each one alone.
        if (total > permission.MaxNrOfTriangles)
        {
            return Result.Error(String.Format(Resources.MaxTrianglesLicenseError, total, permission.MaxNrOfTriangles));
        }
        return Result.Success;
    }

    protected override int GetMaxItems(Permission permission) => permission.MaxNrOfSurfaces;
}
