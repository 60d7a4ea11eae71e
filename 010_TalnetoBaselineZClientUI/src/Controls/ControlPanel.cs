/*
 * An ItemsControl that carries two layout settings as dependency properties so XAML can set or
 * bind them: whether the last group stretches, and how wide the content column is. Nothing in the
 * class reads these values. Its default style key is its own type, so its look comes from a style
 * keyed by ControlPanel.
 */
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Controls
{
    public sealed class ControlPanel : ItemsControl
    {
        public static readonly DependencyProperty StretchLastGroupProperty = DependencyProperty.Register(nameof(StretchLastGroup), typeof(bool), typeof(ControlPanel), new PropertyMetadata(false));

        /// <summary>
        /// Registered under the name ContentColumnWidth. The default of 1* gives the column all
        /// remaining width, or an equal share with other star columns.
        /// </summary>
        public static readonly DependencyProperty StretchContentColumnProperty = DependencyProperty.Register(nameof(ContentColumnWidth), typeof(GridLength), typeof(ControlPanel), new PropertyMetadata(new GridLength(1.0, GridUnitType.Star)));

        public bool StretchLastGroup
        {
            get { return (bool) GetValue(StretchLastGroupProperty); }
            set { SetValue(StretchLastGroupProperty, value); }
        }

        public GridLength ContentColumnWidth
        {
            get { return (GridLength) GetValue(StretchContentColumnProperty); }
            set { SetValue(StretchContentColumnProperty, value); }
        }

        static ControlPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ControlPanel), new FrameworkPropertyMetadata(typeof(ControlPanel)));
        }
    }
}
