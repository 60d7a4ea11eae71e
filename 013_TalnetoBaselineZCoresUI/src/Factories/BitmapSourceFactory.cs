/*
 * Builds grayscale Bgr24 BitmapSources from a CT scan volume. Create360 unrolls a circle of sample
 * points around the I/J centre into one row per K slice, CreateSlice renders one K slice as an NI
 * by NJ image, and both pass their packed byte buffer to CreateBitmapSource. Values are scaled
 * linearly from the histogram Min–Max range to 0–255; undefined values and those at or above
 * MaxValue are drawn black.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.Factories;

public class BitmapSourceFactory : IBitmapSourceFactory
{

    public BitmapSource Create360(ICTScanDto dataDto, int radius)
    {
        if (dataDto.NI <= 0)
            throw new ArgumentOutOfRangeException("NI");
        if (dataDto.NJ <= 0)
            throw new ArgumentOutOfRangeException("NJ");
        if (dataDto.NK <= 0)
            throw new ArgumentOutOfRangeException("NK");
        if (!dataDto.HasValues)
            throw new ArgumentException("Data has no values.", "HasValues");

        var iHalf = dataDto.NI/2.0;
        var jHalf = dataDto.NJ/2.0;

        // Each output row has CircumferenceResolution samples, one per equal angle step around the
        // circle.
        int nW = dataDto.CircumferenceResolution;

        var range = dataDto.Histogram.Max - dataDto.Histogram.Min;

        var imageData = new byte[nW*dataDto.NK*3];

        int ind = 0;
        for (int k = 0; k < dataDto.NK; ++k)
        {
            for (int w = 0; w < nW; ++w)
            {
                // Angle 0 gives omega -π/2, so x = iHalf - radius and y = jHalf. A quarter turn
                // later omega is 0, giving x = iHalf and y = jHalf + radius. The coordinates are
                // truncated to int before the lookup.
                double angle = (float)w/(float)nW*360.0d;
                var omega = -Math.PI/2 + angle*Math.PI/180.0d;

                var x = iHalf + Math.Sin(omega)*radius;
                var y = jHalf + Math.Cos(omega)*radius;

                var dataValue = dataDto.GetValue((int) x, (int) y, k);
                byte intensity = 0x0;
                if (dataValue != dataDto.Histogram.Undef && dataValue < dataDto.Histogram.MaxValue)
                {
                    // For Min 0 and Max 1000, a value of 500 gives 127.5, which is truncated to
                    // 127.
                    intensity = (byte) (((dataValue - dataDto.Histogram.Min)/(double) range)*255);
                }
                imageData[ind++] = intensity;
                imageData[ind++] = intensity;
                imageData[ind++] = intensity;
            }
        }

        return CreateBitmapSource(nW, dataDto.NK, imageData, PixelFormats.Bgr24);
    }

    public BitmapSource CreateSlice(ICTScanDto dataDto, int kSlice)
    {
        // Zero dimensions yield null here instead of the exceptions Create360 throws.
        if (dataDto.NI == 0 || dataDto.NJ == 0 || dataDto.NK == 0) return null;

        var range = dataDto.Histogram.Max - dataDto.Histogram.Min;

        var imageData = new byte[dataDto.NI*dataDto.NJ*3];

        int ind = 0;
        for (int j = 0; j < dataDto.NJ; ++j)
        {
            for (int i = 0; i < dataDto.NI; ++i)
            {
                var dataValue = dataDto.GetValue(i, j, kSlice);
                byte intensity = 0x0;
                if (dataValue != dataDto.Histogram.Undef && dataValue < dataDto.Histogram.MaxValue)
                {
                    intensity = (byte) (((dataValue - dataDto.Histogram.Min)/(double) range)*255);
                }
                imageData[ind++] = intensity;
                imageData[ind++] = intensity;
                imageData[ind++] = intensity;
            }
        }

        return CreateBitmapSource(dataDto.NI, dataDto.NJ, imageData, PixelFormats.Bgr24);
    }


    public BitmapSource CreateBitmapSource(int width, int height, byte[] imageData, PixelFormat pixelFormat)
    {
        // This is the row stride in bytes, rounded up to whole bytes. For example, 100 pixels of
        // 24-bit Bgr24 give (2400 + 7) / 8 = 300, matching the unpadded rows the callers fill.
        var bytesPerPixel = (width*pixelFormat.BitsPerPixel + 7)/8;

        return BitmapSource.Create(width, height, 96, 96,
            pixelFormat, null,
            imageData, bytesPerPixel);
    }
}
