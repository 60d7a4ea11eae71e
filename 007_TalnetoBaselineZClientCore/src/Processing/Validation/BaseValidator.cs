/*
 * Shared license check for one kind of repository blob. It collects every blob of type T in the
 * tree and rejects the tree if their count or total size exceeds the permission's limits. Only
 * when both pass are the blobs handed to a type-specific Validate override. Subclasses supply the
 * display name and the item limit, and the size limit defaults to unlimited.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal abstract class BaseValidator<T> : IRepositoryTreeValidator
{
    /// <summary>
    /// Bytes per megabyte (1024 × 1024), used to turn ContentLength into megabytes.
    /// </summary>
    protected const long Mb = 1048576;

    protected abstract string UserFriendlyTypeName { get; }
    protected abstract int GetMaxItems(Permission permission);

    public async Task<Result> Validate(AccountModel user, Permission permission, IRepositoryTree tree)
    {
        var blobs = tree.FindAll<T>().ToList();
        var count = blobs.Count;
        var max = GetMaxItems(permission);
        if (count > GetMaxItems(permission))
        {
            return Result.Error(String.Format(Resources.MaxNumberLicenseError, UserFriendlyTypeName, count, max));
        }
        var totalSize = blobs.Sum(x => x.ContentLength / Mb);
        var maxSize = GetMaxSizeMb(permission);
        if (totalSize > maxSize)
        {
            return Result.Error(String.Format(Resources.MaxSizeLicenseError, UserFriendlyTypeName, totalSize, maxSize));
        }
        return await Validate(blobs, permission);
    }

    protected virtual Task<Result> Validate(IList<IRepositoryBlob> blobs, Permission permission) => Task.FromResult(Result.Success);

    protected virtual int GetMaxSizeMb(Permission permission) => Int32.MaxValue;
}
