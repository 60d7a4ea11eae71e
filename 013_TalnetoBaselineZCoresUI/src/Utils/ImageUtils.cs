/*
 * Scales, rotates and flips images, both as GDI+ Bitmaps and as WPF TransformedBitmaps, and moves
 * WPF bitmap sources to and from JPEG bytes. The Bitmap path redraws into a new bitmap and then
 * applies RotateFlip through RotateOptionConverter. The WPF path composes rotation, flip and scale
 * into one TransformGroup over the source image. All JPEG helpers share
 * SaveBitmapSourceToJpegAsStream as their encoding step.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Cores.UI.Extensions;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public static class ImageUtils
{
    /// <summary>
    /// Copy and Scale image
    /// </summary>
    public static Bitmap CopyAndScaleBitmap(Bitmap bitmap, double ratio, RotateOption rotateOption)
    {
        // The size is truncated toward zero: a 101 by 50 bitmap at ratio 0.5 becomes 50 by 25.
        // Rotation comes afterwards, so a 90 degree turn then gives 25 by 50. The input bitmap is
        // not disposed.
        var width = (int)(bitmap.Width * ratio);
        var height = (int)(bitmap.Height * ratio);

        var resized = new Bitmap(width, height);
        using (var g = Graphics.FromImage(resized))
        {
            g.DrawImage(bitmap, 0, 0, width, height);
        }

        resized.RotateFlip(rotateOption.Convert());

        return resized;
    }

    /// <summary>
    /// Copy and Scale image
    /// </summary>
    public static TransformedBitmap CopyAndScaleBitmap(TransformedBitmap bitmap, RotateOption rotateOption, double ratio)
    {
        var rotation = new System.Windows.Media.RotateTransform();
        // Angles are clockwise, so RotateLeft90 maps to 270. Options not listed here leave the
        // angle at zero.
        switch (rotateOption)
        {
            case RotateOption.Rotate180:
                rotation.Angle = 180;
                break;
            case RotateOption.RotateLeft90:
                rotation.Angle = 270;
                break;
            case RotateOption.RotateRight90:
                rotation.Angle = 90;
                break;
        }

        var flip = new System.Windows.Media.ScaleTransform();
        switch (rotateOption)
        {
            case RotateOption.FlipHorizontal:
                flip.ScaleX = -1;
                flip.CenterX = bitmap.Width / 2.0;
                break;
            case RotateOption.FlipVertical:
                flip.ScaleY = -1;
                flip.CenterY = bitmap.Height / 2.0;
                break;
        }

        var resize = new System.Windows.Media.ScaleTransform(ratio, ratio);

        // The group applies its children in the order they are added: rotate, then flip, then
        // scale.
        var g = new System.Windows.Media.TransformGroup();
        g.Children.Add(rotation);
        g.Children.Add(flip);
        g.Children.Add(resize);

        // Only bitmap.Source is used, so any Transform already on the incoming TransformedBitmap
        // is dropped and replaced by this group.
        var transform = new TransformedBitmap(bitmap.Source, g);

        return transform;
    }

    /// <summary>
    /// Saves a bitmap to memory with JPEG compression
    /// </summary>
    public static byte[] SaveBitmapToMemory(Bitmap bitmap)
    {
        return SaveBitmapSourceToJpegMem(bitmap.ConvertToBitmapSourceEx());
    }

    private static byte[] SaveBitmapSourceToJpegMem(BitmapSource bitmapSource)
    {
        using (var ms = new MemoryStream())
        {
            SaveBitmapSourceToJpegAsStream(bitmapSource, ms);

            return ms.ToArray();
        }
    }

    public static void SaveBitmapSourceToJpegAsStream(BitmapSource bitmapSource, Stream stream)
    {
        var encoder = new JpegBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
        encoder.Save(stream);
    }

    public static BitmapSource DecodeJpegFromStream(Stream imageStreamSource)
    {
        // This uses Default caching rather than OnLoad, so the frame may still read from the
        // stream after the method returns. Keep the stream open while the image is in use.
        var decoder = new JpegBitmapDecoder(imageStreamSource, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
        return decoder.Frames[0];
    }

    public static BitmapSource Convert(BitmapSource bitmapSource)
    {
        BitmapSource bs;
        using (var ms = new MemoryStream())
        {
            SaveBitmapSourceToJpegAsStream(bitmapSource, ms);
            // The stream is rewound after Save, and the frame is fully decoded before the stream
            // is disposed when the using block ends.
            ms.Position = 0;
            bs = new JpegBitmapDecoder(ms, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad).Frames[0];
        }

        return bs;
    }
}
