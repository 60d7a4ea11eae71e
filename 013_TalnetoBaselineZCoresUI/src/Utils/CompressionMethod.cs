/*
 * Lists two image compression choices, each with a Description attribute giving its display label.
 */
using System.ComponentModel;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public enum CompressionMethod
{
    [Description("JPG")]
    Jpg,
    [Description("PNG")]
    Png
}
