// Stand-in for fo-dicom's IImage and Color32: a rendered image as 32-bit BGRA pixels.
namespace FellowOakDicom.Imaging;

public interface IImage
{
    int Width { get; }

    int Height { get; }

    /// <summary>
    /// The image as T; this stand-in gives it as byte[] only (BGRA, row after row).
    /// </summary>
    T As<T>();

    Color32 GetPixel(int x, int y);
}

public readonly struct Color32(byte a, byte r, byte g, byte b)
{
    public byte A { get; } = a;

    public byte R { get; } = r;

    public byte G { get; } = g;

    public byte B { get; } = b;
}

internal sealed class RenderedImage(int width, int height, byte[] bgra) : IImage
{
    public int Width { get; } = width;

    public int Height { get; } = height;

    public T As<T>()
        => typeof(T) == typeof(byte[]) ? (T)(object)bgra.ToArray() : throw new NotSupportedException($"The image is given as byte[] only, not as {typeof(T).Name}.");

    public Color32 GetPixel(int x, int y)
    {
        var i = (y * Width + x) * 4;
        return new Color32(bgra[i + 3], bgra[i + 2], bgra[i + 1], bgra[i]);
    }
}
