/*
 * Checks outcrops against the permission's surface count limit. It then reads each outcrop and
 * rejects it if its trimeshes together hold more vertices than a fixed ceiling.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class OutcropValidator : BaseValidator<OutcropT>
{
    /// <summary>
    /// Fixed ceiling of fifty million vertices per outcrop, independent of the license.
    /// </summary>
    private const int MaxOutcropVertices = 50000000;
    protected override string UserFriendlyTypeName => "Outcrop";

    protected override async Task<Result> Validate(IList<IRepositoryBlob> blobs, Permission permission)
    {
        var mapping = Talneto.BaselineZ.Data.DataMapping.Default[typeof(OutcropT)];
        foreach (var blob in blobs)
        {
            var data = await blob.ReadBytesAsync();
            var outcrop = (OutcropT)mapping.Deserializer(data);
            var vertices = outcrop.Trimeshes.Sum(x => x.Trimesh.Vertices.Count);
            // The limit applies to each outcrop separately, and the first one over it ends the
            // check; vertex counts are not summed across outcrops.
            if (vertices > MaxOutcropVertices)
            {
                return Result.Error(Resources.MaxNrOfSupportedOutcropVertices);
            }
        }
        return Result.Success;
    }

    protected override int GetMaxItems(Permission permission) => permission.MaxNrOfSurfaces;
}
