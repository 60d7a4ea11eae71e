/*
 * Writes a bitmap to a single-frame TIFF file with Zip compression and replaces any file already
 * at the path.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.ImageConverters.Encoders;

public static class TiffEncoder
{
    public static void Encode(BitmapSource bitmapSource, string filePath)
    {
        using var fileStream = new FileStream(filePath, FileMode.Create);

        // Zip compression is lossless, so pixel values are stored exactly, unlike with the JPEG
        // encoder.
        var tiffBitmapEncoder = new TiffBitmapEncoder
        {
            Compression = TiffCompressOption.Zip,
        };

        tiffBitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
        tiffBitmapEncoder.Save(fileStream);
    }
}
