/*
 * Checks voxel grids: their count and total size in megabytes are limited by the seismic volume
 * and size permissions. The traces summed over all grids must also stay within the seismic trace
 * limit.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class VoxelDataValidator : BaseValidator<VoxelData>
{
    protected override string UserFriendlyTypeName => "Voxel Grid";
    protected override int GetMaxItems(Permission permission) => permission.MaxNrOfSeismicVolumes;
    protected override int GetMaxSizeMb(Permission permission) => permission.MaxSeismicSizeMb;

    protected override async Task<Result> Validate(IList<IRepositoryBlob> blobs, Permission permission)
    {
        var mapping = Talneto.BaselineZ.Data.DataMapping.Default[typeof(VoxelVolumeT)];
        long total = 0;
        foreach (var blob in blobs)
        {
            // Trace counts come from the sibling blob holding the samples cube, not from the
            // VoxelData blob itself; a grid with no such sibling is skipped and adds nothing.
            var sampleCube = blob.FindSibling<VoxelVolumeT>((int)VoxelDataRole.Samples);
            if (sampleCube == null) continue;
            var data = await sampleCube.ReadBytesAsync();
            var samples = (VoxelVolumeT)mapping.Deserializer(data);
            // Traces are the I × J columns of the samples cube, e.g. 100 × 200 gives 20,000
            // traces.
            var traces = samples.Samples.I * samples.Samples.J;
            total += traces;
        }
        if (total > permission.MaxNrOfSeismicTraces)
        {
            return Result.Error(String.Format(Resources.MaxNumberTracesLicenseError, total, permission.MaxNrOfSeismicTraces));
        }
        return Result.Success;
    }
}
