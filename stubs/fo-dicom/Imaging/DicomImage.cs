// Stand-in for fo-dicom's DicomImage: renders the first frame of a DICOM file to 32-bit BGRA. A
// monochrome image goes through the modality rescale (slope, intercept) and the linear window of the
// DICOM standard (PS3.3 C.11.2.1.2); without a window in the file, the window spans the values
// found. 8-bit RGB is copied as it is.
namespace FellowOakDicom.Imaging;

/// <summary>
/// Reads the whole file in the constructor and renders on demand, always from the first frame:
/// unlike fo-dicom, neither the constructor nor RenderImage takes a frame number. Only 8- or 16-bit
/// monochrome and 8-bit interleaved RGB are drawn. Any other image, such as a palette color one,
/// goes through the grey path, where fo-dicom would apply its palette.
/// </summary>
public class DicomImage
{
    private readonly DicomDataset m_dataset;
    private double[]? m_modalityValues;

    public DicomImage(string fileName)
    {
        m_dataset = DicomFile.Open(fileName).Dataset;

        if (m_dataset.Contains(DicomTag.WindowCenter) && m_dataset.Contains(DicomTag.WindowWidth))
        {
            WindowCenter = m_dataset.GetNumbers(DicomTag.WindowCenter)[0];
            WindowWidth = m_dataset.GetNumbers(DicomTag.WindowWidth)[0];
        }
        else if (!IsRgb)
        {
            var values = ModalityValues;
            var min = values.Length == 0 ? 0 : values.Min();
            var max = values.Length == 0 ? 0 : values.Max();
            WindowWidth = Math.Max(max - min, 1);
            WindowCenter = (max + min) / 2;
        }
    }

    public double WindowWidth { get; set; }

    public double WindowCenter { get; set; }

    private int Width => m_dataset.GetValues<ushort>(DicomTag.Columns)[0];

    private int Height => m_dataset.GetValues<ushort>(DicomTag.Rows)[0];

    private bool IsRgb => m_dataset.Contains(DicomTag.PhotometricInterpretation) && m_dataset.GetString(DicomTag.PhotometricInterpretation) == "RGB";

    // Decoded once: the dataset does not change after the file is read.
    private double[] ModalityValues => m_modalityValues ??= GetModalityValues();

    public IImage RenderImage()
    {
        var count = Width * Height;
        var bgra = new byte[count * 4];

        if (IsRgb)
        {
            // Planar RGB (PlanarConfiguration 1) throws here, whereas fo-dicom renders it.
            if (m_dataset.GetValues<ushort>(DicomTag.BitsAllocated)[0] != 8
                || (m_dataset.Contains(DicomTag.PlanarConfiguration) && m_dataset.GetValues<ushort>(DicomTag.PlanarConfiguration)[0] != 0))
            {
                throw new NotSupportedException("Only 8-bit interleaved RGB is rendered.");
            }

            var rgb = m_dataset.GetBytes(DicomTag.PixelData);
            for (var i = 0; i < count; i++)
            {
                bgra[i * 4] = rgb[i * 3 + 2];
                bgra[i * 4 + 1] = rgb[i * 3 + 1];
                bgra[i * 4 + 2] = rgb[i * 3];
                bgra[i * 4 + 3] = 255;
            }

            return new RenderedImage(Width, Height, bgra);
        }

        var values = ModalityValues;
        var inverted = m_dataset.Contains(DicomTag.PhotometricInterpretation) && m_dataset.GetString(DicomTag.PhotometricInterpretation) == "MONOCHROME1";
        var low = WindowCenter - 0.5 - (WindowWidth - 1) / 2;
        var high = WindowCenter - 0.5 + (WindowWidth - 1) / 2;

        for (var i = 0; i < count; i++)
        {
            var value = values[i];
            var gray = value <= low ? 0
                : value > high ? 255
                : ((value - (WindowCenter - 0.5)) / (WindowWidth - 1) + 0.5) * 255;
            var level = (byte)Math.Clamp(Math.Round(gray), 0, 255);
            if (inverted)
            {
                level = (byte)(255 - level);
            }

            bgra[i * 4] = bgra[i * 4 + 1] = bgra[i * 4 + 2] = level;
            bgra[i * 4 + 3] = 255;
        }

        return new RenderedImage(Width, Height, bgra);
    }

    // The first frame's stored values, rescaled to modality values.
    private double[] GetModalityValues()
    {
        var count = Width * Height;
        var signed = m_dataset.Contains(DicomTag.PixelRepresentation) && m_dataset.GetValues<ushort>(DicomTag.PixelRepresentation)[0] == 1;
        var slope = m_dataset.Contains(DicomTag.RescaleSlope) ? m_dataset.GetNumbers(DicomTag.RescaleSlope)[0] : 1;
        var intercept = m_dataset.Contains(DicomTag.RescaleIntercept) ? m_dataset.GetNumbers(DicomTag.RescaleIntercept)[0] : 0;

        double[] stored = m_dataset.GetValues<ushort>(DicomTag.BitsAllocated)[0] switch
        {
            8 => signed
                ? m_dataset.GetValues<sbyte>(DicomTag.PixelData).Take(count).Select(x => (double)x).ToArray()
                : m_dataset.GetValues<byte>(DicomTag.PixelData).Take(count).Select(x => (double)x).ToArray(),
            16 => signed
                ? m_dataset.GetValues<short>(DicomTag.PixelData).Take(count).Select(x => (double)x).ToArray()
                : m_dataset.GetValues<ushort>(DicomTag.PixelData).Take(count).Select(x => (double)x).ToArray(),
            var bits => throw new NotSupportedException($"Pixel data of {bits} bits is not rendered.")
        };

        if (stored.Length < count)
        {
            throw new InvalidDataException("The pixel data is shorter than the image.");
        }

        return stored.Select(x => x * slope + intercept).ToArray();
    }
}
