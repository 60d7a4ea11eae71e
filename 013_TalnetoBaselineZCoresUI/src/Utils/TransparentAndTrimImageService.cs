/*
 * Edits the pixels behind a WPF TransformedBitmap while keeping its transform. Each public method
 * converts the untransformed Source to a GDI+ Bitmap through ImageHelper, changes it, and wraps
 * the result in a new TransformedBitmap with the original Transform. CreateTransparentFromColor
 * clears the alpha of every pixel near a color. Trim removes top and bottom rows that match a
 * color exactly, and these are rows of the unrotated image.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Cores.UI.Extensions;
using Talneto.BaselineZ.Cores.UI.Helpers;
using MW = System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public class TransparentAndTrimImageService : ITransparentAndTrimImageService
{
    public TransformedBitmap CreateTransparentFromColor(TransformedBitmap transformedBitmap, MW.Color transparentColor, float tolerance)
    {
        var c = transparentColor.ToDrawingColor();

        var transform = transformedBitmap.Transform;

        var processedBitmap = ImageHelper.BitmapFromSource(transformedBitmap.Source);

        // MagicWand edits processedBitmap in place. It throws NotSupportedException unless the
        // converted bitmap is 32bpp ARGB.
        this.MagicWand(processedBitmap, c, tolerance);

        var result = new TransformedBitmap(processedBitmap.ConvertToBitmapSource(), transform);

        return result;
    }

    public TransformedBitmap Trim(TransformedBitmap transformedBitmap, MW.Color transparentColor)
    {
        var transform = transformedBitmap.Transform;

        var processedBitmap = ImageHelper.BitmapFromSource(transformedBitmap.Source);

        // Example: in a 10-row image whose rows 0 to 2 and 8 to 9 hold only transparentColor,
        // hStart is 3 and hEnd is 7, which gives a 5-row crop at full width. Columns are never
        // removed.
        var hStart = CropStart(processedBitmap, transparentColor);
        var hEnd = CropEnd(processedBitmap, transparentColor);

        var croppedBitmap = CropBitmap(processedBitmap, hStart, hEnd);

        var result = new TransformedBitmap(croppedBitmap.ConvertToBitmapSource(), transform);

        return result;
    }

    /// <summary>
    /// Replace similar colors, using "Magic Wand" algorithm
    /// </summary>
    /// <param name="transparentColor">The color to change to transparent</param>
    /// <param name="tolerance">Fraction of 255 by which each color channel may differ</param>
    private void MagicWand(Bitmap bitmap, Color transparentColor, float tolerance)
    {
        // Check image type - do not allow different types.
        if (bitmap.PixelFormat != PixelFormat.Format32bppArgb)
        {
            throw new NotSupportedException("Only 32bppArgb bitmaps can be used in MagicWand.");
        }

        // Tolerance is a 0 to 1 fraction scaled to a per-channel byte distance. A tolerance of 0.1
        // gives (int)25.5 = 25, so a pixel matches only if its red, green and blue each differ
        // from the target by at most 25. Alpha is not compared.
        int alpha = (int)(255 * tolerance);

        this.ProcessUsingLockBitsAndUnsafeAndParallel(bitmap, transparentColor, alpha);
    }

    private static bool InTolerance(int r, int g, int b, Color transparentColor, int toleranceRange)
    {
        return (Math.Abs(transparentColor.R - r) <= toleranceRange
                && Math.Abs(transparentColor.G - g) <= toleranceRange
                && Math.Abs(transparentColor.B - b) <= toleranceRange);
    }

    private unsafe void ProcessUsingLockBitsAndUnsafeAndParallel(Bitmap processedBitmap, Color transparentColor, int toleranceRange)
    {
        BitmapData bitmapData =
            processedBitmap.LockBits(
                new Rectangle(0, 0, processedBitmap.Width, processedBitmap.Height),
                ImageLockMode.ReadWrite, processedBitmap.PixelFormat);

        int bytesPerPixel = Bitmap.GetPixelFormatSize(processedBitmap.PixelFormat) / 8;
        var heightInPixels = bitmapData.Height;
        var widthInBytes = bitmapData.Width * bytesPerPixel;

        var ptrFirstPixel = (byte*)bitmapData.Scan0;

        // Each row starts at Scan0 plus y times Stride, because rows can be padded, and 32bpp ARGB
        // stores each pixel as blue, green, red, alpha. Rows run in parallel and share no bytes.
        // Every matching pixel is cleared, not only those connected to a start point.
        Parallel.For(0, heightInPixels, (y) =>
        {
            var currentLine = ptrFirstPixel + (y * bitmapData.Stride);

            for (var x = 0; x < widthInBytes; x += bytesPerPixel)
            {
                var blue = currentLine[x];
                var green = currentLine[x + 1];
                var red = currentLine[x + 2];

                if (InTolerance(red, green, blue, transparentColor, toleranceRange))
                {
                    currentLine[x] = blue;
                    currentLine[x + 1] = green;
                    currentLine[x + 2] = red;
                    // Only the alpha byte changes. The color bytes are written back as they were,
                    // so transparent pixels keep their RGB.
                    currentLine[x + 3] = 0;
                }
            }
        });

        processedBitmap.UnlockBits(bitmapData);
    }

    private static Bitmap CropBitmap(Bitmap bitmap, int hStart, int hEnd)
    {
        // hEnd is inclusive, hence the +1 in the height.
        var cloneRect = new Rectangle(0, hStart, bitmap.Width, hEnd - hStart + 1);

        var cloneBitmap = new Bitmap(cloneRect.Width, cloneRect.Height);

        using (var gr = Graphics.FromImage(cloneBitmap))
        {
            gr.DrawImage(bitmap,
                new Rectangle(0, 0, cloneBitmap.Width, cloneBitmap.Height),
                cloneRect,
                GraphicsUnit.Pixel
            );

            return cloneBitmap;
        }
    }

    private static int CropStart(Bitmap bitmap, System.Windows.Media.Color transparentColor)
    {
        var width = bitmap.Width;
        var height = bitmap.Height;

        for (int h = 0; h < height; h++)
        {
            for (int w = 0; w < width; w++)
            {
                var color = bitmap.GetPixel(w, h);
                // A pixel counts as content if any of its four ARGB channels differs, with no
                // tolerance. A pixel cleared by MagicWand therefore still counts unless it equals
                // transparentColor in every channel, alpha included.
                if (color.A != transparentColor.A ||
                    color.R != transparentColor.R ||
                    color.G != transparentColor.G ||
                    color.B != transparentColor.B)
                {
                    return h;
                }
            }
        }

        // If every row matches, CropStart and CropEnd both return 0, and Trim keeps only the first
        // row.
        return 0;
    }

    private static int CropEnd(Bitmap bitmap, System.Windows.Media.Color transparentColor)
    {
        var width = bitmap.Width;
        var height = bitmap.Height - 1;

        for (int h = height; h >= 0; h--)
        {
            for (int w = 0; w < width; w++)
            {
                var color = bitmap.GetPixel(w, h);
                if (color.A != transparentColor.A ||
                    color.R != transparentColor.R ||
                    color.G != transparentColor.G ||
                    color.B != transparentColor.B)
                {
                    return h;
                }
            }
        }

        return 0;
    }
}
