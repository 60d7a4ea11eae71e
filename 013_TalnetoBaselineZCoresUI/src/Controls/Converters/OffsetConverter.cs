/*
 * One-way WPF value converter that moves a double 5 units lower, so 20 becomes 15; any other value
 * passes through unchanged, and ConvertBack throws.
 */
using System.Globalization;
using System.Windows.Data;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class OffsetConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is double val)
        {
            return val - 5.0;
        }

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
