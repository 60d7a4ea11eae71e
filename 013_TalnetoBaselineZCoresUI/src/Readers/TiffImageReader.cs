/*
 * Reads the first frame of a TIFF file into a PixelDataDto and copies its pixels without any
 * conversion.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.Readers;

public class TiffImageReader : ITiffImageReader
{
    public PixelDataDto ReadImage(string filePath)
    {
        var uri = new Uri(filePath);
        var decoder = new TiffBitmapDecoder(uri, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
        BitmapSource bitmapSource = decoder.Frames[0];

        var pixelData = new PixelDataDto(bitmapSource.PixelWidth, bitmapSource.PixelHeight);
        // The stride of two bytes per pixel assumes 16-bit samples with no row padding. For
        // example, width 512 gives 1024 bytes per row.
        bitmapSource.CopyPixels(pixelData.Values, 2 * bitmapSource.PixelWidth, 0);

        return pixelData;
    }

    public PixelDataDto ReadImage(string inputFile, bool fromData, bool saveData)
    {
        // The flags are ignored, and the file is always read the same way.
        return ReadImage(inputFile);
    }
}
