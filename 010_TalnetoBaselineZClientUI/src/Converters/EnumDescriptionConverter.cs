/*
 * Shows an enum value in bindings as the text of its DescriptionAttribute, or as the member name
 * when it has none. Non-enum values become their ToString text, and null stays null.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Markup;

namespace Talneto.BaselineZ.Client.UI.Converters;

public class EnumDescriptionConverter : MarkupExtension, IValueConverter
{
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not Enum enumValue)
            return value?.ToString();

        return GetDescription(enumValue);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }

    private static string GetDescription(Enum value)
    {
        // GetField finds nothing for combined flags or undefined values, because their ToString is
        // not a single member name, so the plain text is returned for them.
        var fieldInfo = value.GetType().GetField(value.ToString());

        var attributes = fieldInfo?.GetCustomAttribute<DescriptionAttribute>();

        return attributes?.Description ?? value.ToString();
    }
}
