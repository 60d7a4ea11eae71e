/*
 * Holds the figures shown by the before-and-after control and fills them from an
 * ImageToolsBitmapDto. The original's dimensions come from its System.Drawing bitmap, and the
 * converted image's dimensions from its WPF BitmapSource. Each property raises change notification
 * through RaiseAndSetIfChanged when set.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

using System.Drawing;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ImageBeforeAfterUserControlModel : Client.Infrastructure.Dynamic.DynamicBase
{
    public int WidthCurrent
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }
    
    public int WidthAfter
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }
    
    public int HeightCurrent
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }

    public int HeightAfter
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(value);
    }
    
    public long FileSizeCurrent
    {
        get => GetOrDefault(0L);
        set => RaiseAndSetIfChanged(value);
    }
    
    public long FileSizeAfter
    {
        get => GetOrDefault(0L);
        set => RaiseAndSetIfChanged(value);
    }

    public double SizeReduction
    {
        get => GetOrDefault(0.0);
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// A null DTO resets every figure to zero. Otherwise all seven values are copied from the DTO's
    /// two images.
    /// </summary>
    public void Reconcile(ImageToolsBitmapDto? imageToolsBitmap, double scale)
    {
        if (imageToolsBitmap is null)
        {
            Reset();
            return;
        }

        WidthCurrent = imageToolsBitmap.ImageOriginal.Bitmap.Width;
        HeightCurrent = imageToolsBitmap.ImageOriginal.Bitmap.Height;
        FileSizeCurrent = imageToolsBitmap.ImageOriginal.FileSize;
        
        // PixelWidth and PixelHeight give the converted size in pixels, comparable with the
        // original Bitmap's Width and Height.
        WidthAfter = imageToolsBitmap.ImageConverted.BitmapSource.PixelWidth;
        HeightAfter = imageToolsBitmap.ImageConverted.BitmapSource.PixelHeight;
        FileSizeAfter = imageToolsBitmap.ImageConverted.FileSize;

        // The cast to double keeps the fraction, so 2,000,000 original bytes over 500,000
        // converted bytes gives 4.0. A converted size of 0 yields Infinity, or NaN when both are
        // 0, rather than an exception.
        SizeReduction = (double)imageToolsBitmap.ImageOriginal.FileSize / imageToolsBitmap.ImageConverted.FileSize;
    }

    private void Reset()
    {
        WidthCurrent = 0;
        HeightCurrent = 0;
        FileSizeCurrent = 0L;
        
        WidthAfter = 0;
        HeightAfter = 0;
        FileSizeAfter = 0L;

        SizeReduction = 0.0;
    }
}
