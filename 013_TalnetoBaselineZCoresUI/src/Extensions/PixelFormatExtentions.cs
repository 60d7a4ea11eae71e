/*
 * Maps four GDI+ pixel formats to their WPF counterparts and throws an ArgumentException without a
 * message for any other.
 */
using System.Drawing.Imaging;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Extensions;

public static class PixelFormatExtentions
{
    public static System.Windows.Media.PixelFormat ConvertToWindowsMedia(this System.Drawing.Imaging.PixelFormat pixelformat)
    {
        switch (pixelformat)
        {
            // Indexed 8-bit is mapped to Gray8, so pixel bytes are read as gray levels and any
            // palette is ignored. The 24- and 32-bit formats map to BGR-ordered WPF formats,
            // matching the byte order GDI+ uses in memory.
            case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
                return PixelFormats.Gray8;

            case System.Drawing.Imaging.PixelFormat.Format16bppGrayScale:
                return PixelFormats.Gray16;

            case System.Drawing.Imaging.PixelFormat.Format24bppRgb:
                return PixelFormats.Bgr24;

            case System.Drawing.Imaging.PixelFormat.Format32bppArgb:
                return PixelFormats.Bgra32;

            default:
                throw new System.ArgumentException();
        }
    }
}
