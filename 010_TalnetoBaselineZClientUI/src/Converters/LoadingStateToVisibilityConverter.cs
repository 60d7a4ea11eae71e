/*
 * Shows an element only while the bound LoadingState equals the state given as ConverterParameter,
 * and collapses it otherwise.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.Domain.Models;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class LoadingStateToVisibilityConverter : MarkupExtension, IValueConverter
{
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Without a LoadingState parameter the state to match is Hidden, so an omitted parameter
        // makes the element visible only in the Hidden state. A bound value that is not a
        // LoadingState always collapses the element.
        var desired = parameter is LoadingState ls ? ls : LoadingState.Hidden;

        return value is LoadingState state && state == desired ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
