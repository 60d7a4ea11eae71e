/*
 * Fills a core image view model from a core set. It finds the image whose id matches the view
 * model and copies its depth range, type and diameter. It then resolves the repository tree for
 * the model and looks up the image blob by hash. Finally it reads the blob's bytes and builds the
 * preview bitmap on the main thread.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.UI.Details;

public sealed class CoreImageDetails : RepositoryDetailsBase
    <CoreSetT, CoreImageDetailsViewModel>
{
    private readonly IModelResolverService m_resolverService;

    public CoreImageDetails(IModelResolverService resolverService) :
        base(resolverService)
    {
        m_resolverService = resolverService;
    }

    protected override IIdentifiable GetId(CoreImageDetailsViewModel vm)
    {
        // Requires the model to be a ModelBase with two parent levels above it; otherwise the cast
        // or the parent access throws.
        return ((ModelBase)vm.Model).Parent.Parent;    
    }

    protected override async Task SetDetails(CoreSetT item,
        CoreImageDetailsViewModel vm)
    {
        var img = item.Cores.SelectMany(x => x.Images).
            FirstOrDefault(x => x.Id == vm.Id);

        // Searches the images of every core; when none matches, the view model is left unchanged.
        if (img == null)
            return;
        
        vm.StartMD = img.StartMd;
        vm.EndMD = img.EndMd;
        vm.ImageType = img.Type;
        vm.Diameter = img.Diameter;

        var frame = await m_resolverService.Get<IRepositoryTree>((IIdentifiable)vm.Model);
        var obj = frame?.Find(img.Image.ToHash());

        // A missing tree, an unknown hash or an entry that isn't a blob leaves ImageSize and
        // Preview unset.
        if(obj is not IRepositoryBlob blob)
            return;

        vm.ImageSize = blob.ContentLength;

        var scheduler = BzApp.MainThreadScheduler;
        var bytes = await blob.ReadBytesAsync();

        // The bytes are passed as scheduler state, so the bitmap and Preview are set on the main
        // thread.
        scheduler.Schedule(bytes, (_, bytes) =>
        {
            using var stream = new MemoryStream(bytes);
            
            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            // OnLoad decodes the image during EndInit, so disposing the stream when the lambda
            // ends doesn't harm the bitmap.
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.StreamSource = stream;
            bitmap.EndInit();

            vm.Preview = bitmap;
            
            return Disposable.Empty;
        });
    }
}
