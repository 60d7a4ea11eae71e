/*
 * Decodes the first frame of a TIFF file, opened read-only, and keeps the pixel format the file
 * stores.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.ImageConverters.Decoders;

public static class TiffDecoder
{
    public static BitmapSource Decode(string filePath)
    {
        using Stream imageStreamSource = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
        var tiffBitmapDecoder = new TiffBitmapDecoder(imageStreamSource, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
        // Later pages of a multi-page TIFF are ignored, and OnLoad caching keeps this frame valid
        // once the stream closes.
        BitmapSource bitmapSource = tiffBitmapDecoder.Frames[0];

        return bitmapSource;
    }
}
