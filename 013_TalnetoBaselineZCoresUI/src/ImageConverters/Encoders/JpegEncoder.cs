/*
 * Writes a bitmap to a single-frame JPEG file at quality 75, unless a quality level is passed in.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.ImageConverters.Encoders;

public static class JpegEncoder
{
    public static void Encode(BitmapSource bitmapSource, string filePath)
    {
        Encode(bitmapSource, filePath, 75);
    }

    public static void Encode(BitmapSource bitmapSource, string filePath, int qualityLevel)
    {
        // FileMode.Create overwrites any file already at the path.
        using var fileStream = new FileStream(filePath, FileMode.Create);

        // QualityLevel runs from 1 to 100, and a higher value means less compression.
        var jpegBitmapEncoder = new JpegBitmapEncoder
        {
            QualityLevel = qualityLevel,
        };

        jpegBitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
        jpegBitmapEncoder.Save(fileStream);
    }
}
