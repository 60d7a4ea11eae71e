using System.Windows.Media;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// How the image tools convert each image: scale (fraction), rotation, compression and quality,
/// background and trimming.
/// </summary>
public class ImageProcessingOptionsDto
{
    public RotateOption RotateOption { get; set; } = RotateOption.None;
    public double Scale { get; set; } = 1.0;
    public int QualityLevel { get; set; } = 75;
    public Color BackgroundColor { get; set; } = Colors.White;
    public bool BackgroundTransparent { get; set; }
    public CompressionMethod SelectedCompressionMethod { get; set; } = CompressionMethod.Jpg;
    public bool TrimCoreLength { get; set; }
}
