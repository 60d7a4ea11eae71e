/*
 * Lists six rotate and flip choices, each with a Description attribute giving its display text.
 */
using System.ComponentModel;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public enum RotateOption
{
    /// <summary>
    /// None is first, so it has the value 0 and is the enum's default.
    /// </summary>
    [Description("None")]
    None,
    [Description("Rotate right 90")]
    RotateRight90,
    [Description("Rotate left 90")]
    RotateLeft90,
    [Description("Rotate 180")]
    Rotate180,
    [Description("Flip Horizontal")]
    FlipHorizontal,
    [Description("Flip Vertical")]
    FlipVertical
}
