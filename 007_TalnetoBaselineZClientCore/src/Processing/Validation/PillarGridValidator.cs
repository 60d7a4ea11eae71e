/*
 * Checks 3D pillar grids: their count is limited by the permission's grid maximum, and each grid's
 * cell count must stay within the per-grid cell limit.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class PillarGridValidator : BaseValidator<PillarGridT>
{
    protected override string UserFriendlyTypeName => "3D Grid";

    protected override async Task<Result> Validate(IList<IRepositoryBlob> blobs, Permission permission)
    {
        var mapping = Talneto.BaselineZ.Data.DataMapping.Default[typeof(PillarGridT)];
        foreach (var blob in blobs)
        {
            var data = await blob.ReadBytesAsync();
            var grid = (PillarGridT)mapping.Deserializer(data);
            // The cell count is the product of the three dimensions, e.g. 100 × 200 × 50 gives
            // 1,000,000 cells.
            var cells = grid.Dimensions.I * grid.Dimensions.J * grid.Dimensions.K;
            // Each grid is checked on its own, and the first grid over the limit is reported with
            // its cell count.
            if (cells > permission.MaxNrOrCellsPerGrid)
            {
                return Result.Error(String.Format(Resources.MaxNrOrCellsPerGridLicenseError, cells, permission.MaxNrOrCellsPerGrid));
            }
        }
        return Result.Success;
    }

    protected override int GetMaxItems(Permission permission) => permission.MaxNrOr3DGrids;
}
