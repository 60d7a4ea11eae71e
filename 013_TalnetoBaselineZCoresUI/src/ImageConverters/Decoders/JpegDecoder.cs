/*
 * Decodes the first frame of a JPEG file, opened read-only, and keeps the pixel format the file
 * stores.
 */
using System.IO;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.ImageConverters.Decoders;

public static class JpegDecoder
{
    public static BitmapSource Decode(string filePath)
    {
        using Stream imageStreamSource = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

        // OnLoad reads all pixels now, so the returned frame stays usable after the stream is
        // closed.
        var jpegBitmapDecoder = new JpegBitmapDecoder(imageStreamSource, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
        var bitmapFrame = jpegBitmapDecoder.Frames[0];

        return bitmapFrame;
    }
}
