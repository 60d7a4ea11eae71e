/*
 * Decodes the first frame of a PNG file, opened read-only, and keeps the pixel format the file
 * stores.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.ImageConverters.Decoders;

internal class PngDecoder
{
    public static BitmapSource Decode(string filePath)
    {

        using Stream imageStreamSource = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

        var pngBitmapDecoder = new PngBitmapDecoder(imageStreamSource, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
        // Only the first frame is returned, and OnLoad caching keeps it valid after the stream is
        // disposed.
        var bitmapFrame = pngBitmapDecoder.Frames[0];

        return bitmapFrame;
    }
}
