/*
 * Translates RotateOption into the GDI+ RotateFlipType that Bitmap.RotateFlip expects.
 * RotateLeft90 becomes a 270 degree clockwise turn, and any unlisted value falls back to no
 * rotation or flip.
 */
using System.Drawing;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public static class RotateOptionConverter
{
    public static RotateFlipType Convert(this RotateOption rotateOption) => rotateOption switch
    {
        RotateOption.None => RotateFlipType.RotateNoneFlipNone,
        RotateOption.RotateRight90 => RotateFlipType.Rotate90FlipNone,
        RotateOption.RotateLeft90 => RotateFlipType.Rotate270FlipNone,
        RotateOption.Rotate180 => RotateFlipType.Rotate180FlipNone,
        RotateOption.FlipVertical => RotateFlipType.RotateNoneFlipY,
        RotateOption.FlipHorizontal => RotateFlipType.RotateNoneFlipX,
        _ => RotateFlipType.RotateNoneFlipNone
    };
}
