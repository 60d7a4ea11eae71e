/*
 * Holds one 256-entry colour table and the two 256-by-1 preview strips built from it, one in table
 * order and one reversed. The importer fills the table through SetBytes, which also rebuilds both
 * strips, so Bytes, ImageSource and ImageSourceInverted stay null until then. Rows of Bytes hold
 * red, green and blue in columns 0 to 2.
 */
using System.Windows.Media;
using Talneto.BaselineZ.Cores.UI.Factories;
using ImageSource = System.Windows.Media.ImageSource;

namespace Talneto.BaselineZ.Cores.UI.ColorSets;

public class ColorSet(IBitmapSourceFactory bitmapSourceFactory)
{
    public const int NrOfColors = 256;

    public byte[,] Bytes { get; private set; }
    public string Name { get; set; }
    public ImageSource ImageSource { get; protected set; }
    public ImageSource ImageSourceInverted { get; protected set; }

    public override string ToString()
    {
        return Name;
    }

    internal void SetBytes(byte[,] bytes)
    {
        Bytes = bytes;
        ImageSource = CreateImageSource();
        ImageSourceInverted = CreateImageSourceInverted();
    }

    private ImageSource CreateImageSourceInverted()
    {
        var pf = PixelFormats.Bgr24;
        var nrOfColors = NrOfColors;
        // 256 pixels at 24 bits each give 768 bytes; Bgr24 stores blue first, so column 2 goes to
        // the lowest byte of each pixel.
        var data = new byte[nrOfColors * pf.BitsPerPixel / 8];

        for (var i = 0; i < nrOfColors; i++)
        {
            // Entry i lands at pixel 255 - i, so the strip runs from the last colour to the first.
            data[(nrOfColors - 1 - i) * 3] = Bytes[i, 2];
            data[(nrOfColors - 1 - i) * 3 + 1] = Bytes[i, 1];
            data[(nrOfColors - 1 - i) * 3 + 2] = Bytes[i, 0];
        }

        return bitmapSourceFactory.CreateBitmapSource(nrOfColors, 1, data, pf);
    }

    protected ImageSource CreateImageSource()
    {
        var pf = PixelFormats.Bgr24;
        var nrOfColors = NrOfColors;
        var data = new byte[nrOfColors * pf.BitsPerPixel / 8];

        for (var i = 0; i < nrOfColors; i++)
        {
            data[i * 3] = Bytes[i, 2];
            data[i * 3 + 1] = Bytes[i, 1];
            data[i * 3 + 2] = Bytes[i, 0];
        }

        return bitmapSourceFactory.CreateBitmapSource(nrOfColors, 1, data, pf);
    }

    public Color GetColor(double labda, bool inverted)
    {
        // Scales labda by 255 and truncates: 0.5 gives 127.5 and so index 127.
        var index = (byte)(255.0 * labda);
        return GetColorByIndex(index, inverted);
    }

    public Color GetColorByIndex(byte index, bool inverted)
    {
        if (inverted)
        {
            index = (byte)(255 - index);
        }

        var r = Bytes[index, 0];
        var g = Bytes[index, 1];
        var b = Bytes[index, 2];

        return Color.FromRgb(r, g, b);
    }
}
