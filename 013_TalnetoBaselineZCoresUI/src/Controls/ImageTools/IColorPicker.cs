/*
 * A picker whose Color is set from mouse events and can be enabled.
 */
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public interface IColorPicker
{
    bool Enable { get; set; }
    Color Color { get; }

    void SetColorFromMouseEvent(System.Windows.Input.MouseEventArgs e);
}
