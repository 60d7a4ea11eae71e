/*
 * Converts colors between System.Drawing and WPF media types by copying the alpha, red, green and
 * blue bytes unchanged, so a round trip keeps the same ARGB values. Both methods are marked for
 * aggressive inlining.
 */
using System.Runtime.CompilerServices;

namespace Talneto.BaselineZ.Cores.UI.Extensions;

public static class ColorExtension
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static System.Drawing.Color ToDrawingColor(this System.Windows.Media.Color mediaColor)
    {
        return System.Drawing.Color.FromArgb(mediaColor.A, mediaColor.R, mediaColor.G, mediaColor.B);
    }
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static System.Windows.Media.Color ToMediaColor(this System.Drawing.Color drawingColor)
    {
        return System.Windows.Media.Color.FromArgb(drawingColor.A, drawingColor.R, drawingColor.G, drawingColor.B);
    }
}
