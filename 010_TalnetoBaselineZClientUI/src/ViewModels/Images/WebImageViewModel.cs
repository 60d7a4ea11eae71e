using System.Diagnostics;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Images;

/// <summary>
/// An image of the connected server (such as the user's picture), loaded with the signed-in
/// user's token once its URL is set. The image stays null while it loads, or when it cannot be
/// had.
/// </summary>
public sealed class WebImageViewModel : DynamicBase
{
    public string? Url
    {
        get => GetOrDefault<string?>();
        set
        {
            if (RaiseAndSetIfChanged(value))
                _ = LoadAsync(value);
        }
    }

    public ImageSource? Image
    {
        get => GetOrDefault<ImageSource?>();
        private set => RaiseAndSetIfChanged(value);
    }

    private async Task LoadAsync(string? url)
    {
        Image = null;
        if (string.IsNullOrWhiteSpace(url) || !ServiceRoot.CanResolve<IHttpClientFactory>())
            return;

        try
        {
            using var client = ServiceRoot.Resolve<IHttpClientFactory>().CreateClient();
            var bytes = await client.GetByteArrayAsync(url);

            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.StreamSource = new MemoryStream(bytes);
            bitmap.EndInit();
            // Frozen, so the view can show it from any thread.
            bitmap.Freeze();

            // A newer URL wins over a slower, older load.
            if (url == Url)
                Image = bitmap;
        }
        catch (Exception e)
        {
            Trace.TraceWarning($"Image {url} not loaded: {e.Message}");
        }
    }
}
