/*
 * Limits the number of georeferenced images in a repository tree. It walks the tree recursively
 * and counts image blobs whose parent tree also holds an extent. It fails when that count exceeds
 * the permission's image limit.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Accounts;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

internal sealed class ImageValidator : IRepositoryTreeValidator
{
    public async Task<Result> Validate(AccountModel user, Permission permission, IRepositoryTree tree)
    {
        // Yielding keeps the method asynchronous even though the search itself runs synchronously.
        await Task.Yield();
        var images = FindGeoreferencedImages(tree).ToList();
        if (images.Count > permission.MaxNrOfImages)
        {
            return Result.Error(String.Format(Resources.MaxNumberLicenseError, "Images", images.Count, permission.MaxNrOfImages));
        }
        return Result.Success;
    }

    private IEnumerable<IRepositoryBlob> FindGeoreferencedImages(IRepositoryTree tree)
    { 
        foreach (var child in tree.Children)
        {
            if (child is IRepositoryTree t)
            {
                foreach (var image in FindGeoreferencedImages(t))
                {
                    yield return image;
                }
                continue;
            }
            if (child is not IRepositoryBlob b)
            {
                continue;
            }
            // Content type matching ignores case, so image/png and IMAGE/PNG both count.
            if (!b.ContentType.StartsWith("image/", StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            // Only images with an ExtentT beside them in the same parent tree are counted; other
            // images are ignored.
            if (b.Parent.FindAll<ExtentT>().Any())
            {
                yield return b;
            }
        }    
    }
}
