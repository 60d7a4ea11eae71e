/*
 * Checks core image sets: the number of sets is unlimited, but the total count of images across
 * all cores in all sets must not exceed the permission's core image limit.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class CoreValidator : BaseValidator<CoreSetT>
{
    protected override string UserFriendlyTypeName => "Core Images";
    protected override int GetMaxItems(Permission permission) => Int32.MaxValue;

    protected override async Task<Result> Validate(IList<IRepositoryBlob> blobs, Permission permission)
    {
        var mapping = Talneto.BaselineZ.Data.DataMapping.Default[typeof(CoreSetT)];
        long total = 0;
        foreach (var blob in blobs)
        {
            var data = await blob.ReadBytesAsync();
            var coreSet = (CoreSetT)mapping.Deserializer(data);
            // Images are summed over every core of every set, e.g. one set with cores of 3 and 2
            // images plus another with a core of 4 gives 9.
            total += coreSet.Cores.SelectMany(x => x.Images).Count();
        }
        if (total > permission.MaxNrOfCoreImages)
        {
            return Result.Error(String.Format(Resources.MaxNumberLicenseError, UserFriendlyTypeName, total, permission.MaxNrOfCoreImages));
        }
        return Result.Success;
    }
}
