/*
 * One-way WPF multi-value converter returning the first value plus half the second, minus 5: 100
 * and 20 give 105. If either is not a double it returns the int 0.
 */
using System.Globalization;
using System.Windows.Data;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

internal class OffsetMultiConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values[0] is double && values[1] is double)
        {
            return (double)values[0] + (double)values[1] / 2.0 - 5;
        }

        return 0;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
        CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
