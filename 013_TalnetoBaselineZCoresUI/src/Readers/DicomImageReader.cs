/*
 * Reads a DICOM file into a PixelDataDto in one of two ways. The first takes the stored pixel data
 * directly. The second renders the image through a rescaled window and turns each rendered pixel's
 * red channel back into a 16-bit value. The one-argument ReadImage takes the stored-data route and
 * saves a file. When saveData is set, either route passes its result to the histogram file creator
 * with a path in a fixed folder, named after the input file.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Factories;
using Talneto.BaselineZ.Cores.UI.FileCreators;
using FellowOakDicom;
using FellowOakDicom.Imaging;
using System;
using System.IO;
using System.Linq;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Readers;

public class DicomImageReader : IDicomImageReader
{
    /// <summary>
    /// Used only by the rendering route, to build a Bgra32 bitmap from the rendered bytes.
    /// </summary>
    private readonly IBitmapSourceFactory m_bitmapSourceFactory;
    private readonly IHistogramFileCreator m_histogramFileCreator;

    public DicomImageReader(IBitmapSourceFactory bitmapSourceFactory, IHistogramFileCreator histogramFileCreator)
    {
        m_bitmapSourceFactory = bitmapSourceFactory;
        m_histogramFileCreator = histogramFileCreator;
    }

    public PixelDataDto ReadImage(string filePath)
    {
        return ReadImage(filePath, true, true);
    }

    public PixelDataDto ReadImage(string inputFile, bool fromData, bool saveData)
    {
        if (fromData)
        {
            return ReadDicomImageFromData(inputFile, saveData);
        }

        return ReadDicomImageFromImage(inputFile, saveData);
    }

    private PixelDataDto ReadDicomImageFromImage(string inputFile, bool saveData)
    {
        var dicom = new DicomImage(inputFile);
        // Scales the window so its width becomes 6254, and the centre moves by the same factor.
        // For example, width 400 and centre 40 give a factor of about 15.6, which makes the centre
        // about 625.
        var scalingFactor = 6254d / dicom.WindowWidth;

        dicom.WindowCenter *= scalingFactor;
        dicom.WindowWidth *= scalingFactor;

        var image = dicom.RenderImage();

        var width = image.Width;
        var height = image.Height;

        var rgbValues = image.As<byte[]>();

        // Only this bitmap's pixel width and height are used below, to size the result.
        var bitmapSource = m_bitmapSourceFactory.CreateBitmapSource(width, height, rgbValues.ToArray(), PixelFormats.Bgra32);

        var pixelData = new PixelDataDto(bitmapSource.PixelWidth, bitmapSource.PixelHeight);

        var p = 0;

        for (var row = 0; row < height; row++)
        {
            for (var col = 0; col < width; col++)
            {
                // GetPixel takes the column first, so values fill in row order. The red channel is
                // scaled from 0 to 255 up to 0 to 65535, so 128 becomes 32896.
                var pixel = image.GetPixel(col, row);
                pixelData.Values[p++] = (ushort)(pixel.R / 255.0 * 65535.0);
            }
        }

        if (saveData)
        {
            var fileName = Path.GetFileNameWithoutExtension(inputFile);
            m_histogramFileCreator.SaveData(pixelData, $@"c:\temp\ReadDicomImageFromImage-{fileName}.txt");
        }

        return pixelData;
    }

    /// <summary>
    /// Hits PixelData
    /// </summary>
    private PixelDataDto ReadDicomImageFromData(string inputFile, bool saveData)
    {
        var dicomFile = DicomFile.Open(inputFile);

        // The pixel values are taken as unsigned 16-bit words in stored order.
        var pixelValues = dicomFile.Dataset.GetValues<ushort>(DicomTag.PixelData);
        var width = dicomFile.Dataset.GetValues<ushort>(DicomTag.Columns).First();
        var height = dicomFile.Dataset.GetValues<ushort>(DicomTag.Rows).First();
        // The first pixel's value is used as the undefined marker.
        var undef = pixelValues[0];

        // 2^16 − 2^11 = 65536 − 2048 = 63488.
        var maxValue = (ushort)(Math.Pow(2, 16) - Math.Pow(2, 11));

        var pixelData = new PixelDataDto(width, height)
        {
            Values = pixelValues,
            Undef = undef,
            MaxValue = maxValue
        };

        if (saveData)
        {
            var fileName = Path.GetFileNameWithoutExtension(inputFile);
            m_histogramFileCreator.SaveData(pixelData, $@"c:\temp\ReadDicomImageFromData-{fileName}.txt");
        }

        return pixelData;
    }
}
