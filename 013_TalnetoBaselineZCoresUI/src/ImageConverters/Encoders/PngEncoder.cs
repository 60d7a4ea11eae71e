/*
 * Writes a bitmap to a single-frame PNG file and replaces any file already at the path.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.ImageConverters.Encoders;

internal static class PngEncoder
{
    public static void Encode(BitmapSource bitmapSource, string filePath)
    {
        using var fileStream = new FileStream(filePath, FileMode.Create);

        var jpegBitmapEncoder = new PngBitmapEncoder();

        // BitmapFrame.Create wraps the source so the encoder can take it as a frame.
        jpegBitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
        jpegBitmapEncoder.Save(fileStream);
    }
}
