/*
 * Declares two operations on TransformedBitmap images that each take a colour and return a
 * TransformedBitmap.
 */
namespace Talneto.BaselineZ.Cores.UI.Utils;

public interface ITransparentAndTrimImageService
{
    /// <summary>
    /// The float tolerance sets how far a pixel may differ from transparentColor and still match.
    /// </summary>
    System.Windows.Media.Imaging.TransformedBitmap CreateTransparentFromColor(System.Windows.Media.Imaging.TransformedBitmap transformedBitmap,
        System.Windows.Media.Color transparentColor, float tolerance);
    /// <summary>
    /// Unlike CreateTransparentFromColor, Trim takes no tolerance argument.
    /// </summary>
    System.Windows.Media.Imaging.TransformedBitmap Trim(System.Windows.Media.Imaging.TransformedBitmap transformedBitmap, System.Windows.Media.Color transparentColor);
}
