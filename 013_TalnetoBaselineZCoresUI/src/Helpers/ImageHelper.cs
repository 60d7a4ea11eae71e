using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.Helpers;

/// <summary>
/// Conversions between image files, WPF bitmap sources and System.Drawing bitmaps.
/// </summary>
public static class ImageHelper
{
    /// <summary>
    /// Reads an image file into a new 32bpp ARGB bitmap; the file is not kept open.
    /// </summary>
    public static Bitmap ReadImageFileTo32BppArgb(string fileName)
    {
        using var stream = new MemoryStream(File.ReadAllBytes(fileName));
        using var image = Image.FromStream(stream);
        var bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.DrawImage(image, 0, 0, image.Width, image.Height);
        }

        return bitmap;
    }

    /// <summary>
    /// Copies a WPF bitmap source into a 32bpp ARGB System.Drawing bitmap.
    /// </summary>
    public static Bitmap BitmapFromSource(BitmapSource bitmapSource)
    {
        var source = bitmapSource;
        if (source.Format != System.Windows.Media.PixelFormats.Bgra32)
            source = new FormatConvertedBitmap(source, System.Windows.Media.PixelFormats.Bgra32, null, 0);

        var bitmap = new Bitmap(source.PixelWidth, source.PixelHeight, PixelFormat.Format32bppArgb);
        var data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly,
            PixelFormat.Format32bppArgb);
        try
        {
            source.CopyPixels(System.Windows.Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
        }
        finally
        {
            bitmap.UnlockBits(data);
        }

        return bitmap;
    }
}
