/*
 * Converts GDI+ bitmaps to WPF BitmapSource objects, either through a GDI bitmap handle or by
 * reading locked pixel memory. It also declares the gdi32 DeleteObject import used to free that
 * handle.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Int32Rect = System.Windows.Int32Rect;

namespace Talneto.BaselineZ.Cores.UI.Extensions;

public static class BitmapExtension
{
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);

    /// <summary>
    /// Converts a System.Drawing.Bitmap to a WPF BitmapSource
    /// </summary>
    public static BitmapSource ConvertToBitmapSourceEx(this System.Drawing.Bitmap bitmap)
    {
        // GetHbitmap creates a new GDI object that the garbage collector does not free. The
        // finally block releases it with DeleteObject even when the conversion throws.
        var hBitmap = bitmap.GetHbitmap();

        try
        {
            return Imaging.CreateBitmapSourceFromHBitmap(
                hBitmap,
                IntPtr.Zero,
                Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());
        }
        finally
        {
            DeleteObject(hBitmap);
        }
    }

    public static BitmapSource ConvertToBitmapSource(this Bitmap bitmap)
    {

        // The whole image is locked read-only in its own pixel format. ConvertToWindowsMedia
        // throws ArgumentException for formats outside its four cases.
        var bitmapdata = bitmap.LockBits(
            new Rectangle(0, 0, bitmap.Width, bitmap.Height),
            ImageLockMode.ReadOnly,
            bitmap.PixelFormat);

        var bitmapSource = BitmapSource.Create(bitmapdata.Width, bitmapdata.Height,
            bitmap.HorizontalResolution, bitmap.VerticalResolution,
            bitmap.PixelFormat.ConvertToWindowsMedia(), null,
            bitmapdata.Scan0, bitmapdata.Stride*bitmapdata.Height, bitmapdata.Stride);

        bitmap.UnlockBits(bitmapdata);

        return bitmapSource;
    }
}
