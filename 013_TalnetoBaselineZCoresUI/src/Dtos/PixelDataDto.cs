namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// One grey image as read by an image reader: Width x Height 16-bit values stored row by row.
/// </summary>
public class PixelDataDto
{
    public PixelDataDto(int width, int height)
    {
        Width = width;
        Height = height;
        Values = new ushort[width * height];
    }

    public int Width { get; }
    public int Height { get; }
    public ushort[] Values { get; set; }
    public ushort Undef { get; set; }
    public ushort MaxValue { get; set; } = ushort.MaxValue;

    /// <summary>
    /// The value at column i of row j.
    /// </summary>
    public ushort GetPixel(int i, int j) => Values[j * Width + i];
}
