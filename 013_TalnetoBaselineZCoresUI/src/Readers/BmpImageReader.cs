/*
 * Reads a BMP file into a PixelDataDto that holds one 16-bit value per pixel in row order. Only
 * 8-bit indexed and 16-bit gray frames are accepted, and any other format throws. An 8-bit index
 * value is widened as it stands and is not looked up in the palette. 16-bit gray values are copied
 * unchanged.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.Readers;

public class BmpImageReader : IBmpImageReader
{
    public PixelDataDto ReadImage(string filePath)
    {
        BitmapFrame bitmapFrame = new BmpBitmapDecoder(new Uri(filePath),
            BitmapCreateOptions.PreservePixelFormat,
            BitmapCacheOption.OnLoad).Frames[0];

        // The stride is the unpadded byte length of one row, which matches the tightly packed
        // buffers below.
        int stride = GetStride(bitmapFrame);

        var pixelData = new PixelDataDto(bitmapFrame.PixelWidth, bitmapFrame.PixelHeight);

        if (bitmapFrame.Format == PixelFormats.Indexed8)
        {
            // read to byte array, widen to ushort array
            var pixels = new byte[bitmapFrame.PixelWidth * bitmapFrame.PixelHeight];
            bitmapFrame.CopyPixels(pixels, stride, 0);

            for (var i = 0; i < pixels.Length; i++)
            {
                // Each byte keeps its value, so 0 to 255 stays 0 to 255 and is not stretched to
                // the full 16-bit range.
                pixelData.Values[i] = (ushort)pixels[i];
            }
        }
        else if (bitmapFrame.Format == PixelFormats.Gray16)
        {
            // copy directly to our ushorts, straight conversion
            bitmapFrame.CopyPixels(pixelData.Values, stride, 0);
        }
        else
        {
            throw new InvalidOperationException($"Bitmap fileFormat '{bitmapFrame.Format}' not supported");
        }

        return pixelData;
    }

    private static int GetStride(BitmapFrame bitmapFrame)
    {
        // edge case - 4bpp needs to round to nearest byte
        if (bitmapFrame.Format == PixelFormats.Indexed4)
        {
            return (bitmapFrame.PixelWidth * bitmapFrame.Format.BitsPerPixel + 3) / 4;
        }

        // Rounds the bits of a row up to whole bytes. For example, Gray16 at width 3 gives (48 +
        // 7) / 8 = 6 bytes.
        return (bitmapFrame.PixelWidth * bitmapFrame.Format.BitsPerPixel + 7) / 8;
    }

    /// <summary>
    /// The flags are ignored, and the file is always read the same way.
    /// </summary>
    public PixelDataDto ReadImage(string inputFile, bool fromData, bool saveData)
    {
        return ReadImage(inputFile);
    }
}
