/*
 * Maps a count to Visibility: values above zero show the element, while zero, negatives and
 * anything not convertible to Int32 collapse it. It is one-way, and as a markup extension it
 * returns itself.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Talneto.BaselineZ.Client.UI.Converters
{
    public sealed class ZeroToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Convert.ToInt32 turns null into 0 and rounds doubles, so 0.4 collapses while 0.6
                // shows.
                return System.Convert.ToInt32(value) > 0 ? Visibility.Visible : Visibility.Collapsed;
            }
            catch
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
