/*
 * Formats a byte count as text with a base-1024 unit, such as "1.5 KB". Convert turns the bound
 * value into a long and delegates to BytesToString, which is public so code can call it as well.
 * Values that cannot be converted are shown as "0 B".
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class NrOfBytesToStringConverter : MarkupExtension, IValueConverter
{
    private static readonly string[] Suffixes = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };

    private static readonly string Template = "{0} {1}";

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        long? lValue;

        try
        {
            lValue = System.Convert.ToInt64(value);
        }
        catch
        {
            lValue = null;
        }

        return BytesToString(lValue);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }

    public static string BytesToString(long? length)
    {
        var length1 = length ?? 0;

        if (length1 == 0) return string.Format(Template, length1, Suffixes[0]);

        long absValue = Math.Abs(length1);

        // The base-1024 logarithm picks the suffix. For example, 1536 gives a log of about 1.06,
        // which floors to 1 (KB), and 1536 / 1024 rounds to 1.5.
        var index = System.Convert.ToInt32(Math.Floor(Math.Log(absValue, 1024)));

        var dValue = Math.Round(absValue / Math.Pow(1024, index), 1);

        // The sign is reapplied, so -1536 prints as "-1.5 KB".
        return string.Format(Template, Math.Sign(length1) * dValue, Suffixes[index]);
    }
}
