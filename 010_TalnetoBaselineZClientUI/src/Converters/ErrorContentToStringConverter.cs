/*
 * Builds one text from all WPF validation errors attached to the bound element, for error
 * templates or tooltips. A value that is not a DependencyObject, or an element with no errors,
 * gives null.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class ErrorContentToStringConverter : MarkupExtension, IValueConverter
{
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not DependencyObject d)
            return null;

        var errors = Validation.GetErrors(d);

        if (errors == null || errors.Count == 0)
            return null;

        // Each error contributes its ErrorContent text, or its exception text when the content is
        // null. Blank entries are dropped and duplicates are kept once, so two rules both
        // reporting "Required" show it once.
        var messages = errors.Select(x => x.ErrorContent?.ToString() ?? x.Exception?.ToString()).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList();

        // The separator puts a bullet only before the second and later messages, and the first
        // message has none.
        return string.Join(Environment.NewLine + " •", messages);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
