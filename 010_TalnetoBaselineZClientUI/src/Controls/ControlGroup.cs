/*
 * An ItemsControl whose default style key is its own type, so WPF looks up a theme style keyed by
 * ControlGroup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    public sealed class ControlGroup : ItemsControl
    {
        static ControlGroup()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ControlGroup), new FrameworkPropertyMetadata(typeof(ControlGroup)));
        }
    }
}
