/*
 * Renders the open application window whose Name or Title equals the id at its monitor's DPI,
 * encodes it as PNG and returns it as a System.Drawing image. No match, or a window under one unit
 * wide or high, gives null.
 */
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Data.Query;
using Bitmap = System.Drawing.Bitmap;
using Image = System.Drawing.Image;

namespace Talneto.BaselineZ.Client.UI.Services.Default;

/// <summary>
/// Renders the open window of the program whose name or title is the window's id.
/// </summary>
public sealed class ScreenShotService : IScreenShotService
{
    public Image? GetScreenShot(IIdentifiable<WindowModel> window)
    {
        // WPF windows can only be read on their dispatcher's thread, so the whole lookup and
        // render runs there synchronously.
        return System.Windows.Application.Current.Dispatcher.Invoke(() =>
        {
            var target = System.Windows.Application.Current.Windows.OfType<Window>()
                .FirstOrDefault(x => x.Name == window.Id || x.Title == window.Id);
            if (target is null || target.ActualWidth < 1 || target.ActualHeight < 1)
                return null;

            var dpi = VisualTreeHelper.GetDpi(target);
            // The pixel size is the window's device-independent size times the DPI scale, rounded
            // up: 800 wide at scale 1.5 gives 1200 pixels.
            var bitmap = new RenderTargetBitmap(
                (int)Math.Ceiling(target.ActualWidth * dpi.DpiScaleX),
                (int)Math.Ceiling(target.ActualHeight * dpi.DpiScaleY),
                dpi.PixelsPerInchX, dpi.PixelsPerInchY, PixelFormats.Pbgra32);
            bitmap.Render(target);

            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            var stream = new MemoryStream();
            encoder.Save(stream);
            // Rewound so that the Bitmap constructor reads the PNG from its start.
            stream.Position = 0;
            // The bitmap keeps reading the stream for as long as it lives.
            return (Image)new Bitmap(stream);
        });
    }
}
