/*
 * One-way multi-value converter building a Rect at the origin from two boxed doubles, width first
 * then height; other types fail the cast, and ConvertBack throws.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class RectConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        return new Rect(0, 0, (double)values[0], (double)values[1]);
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
        CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
