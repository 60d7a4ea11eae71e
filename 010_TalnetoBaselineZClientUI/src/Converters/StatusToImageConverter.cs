/*
 * Maps a bound boolean to an icon resource: true gives DoneIcon, false gives ErrorIcon, and a
 * non-boolean value gives null. The icons come from one static dictionary, loaded from
 * Themes/Images.xaml and shared by all instances.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class StatusToImageConverter : MarkupExtension, IValueConverter
{
    // Always reference the theme resources that are in this assembly.
    private static readonly ResourceDictionary Images = new ()
    {
        Source = new Uri("pack://application:,,,/" + typeof(StatusToImageConverter).Assembly.GetName().Name +
                         ";component/Themes/Images.xaml", UriKind.Absolute)
    };

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not bool done) return null;

        // The ResourceDictionary indexer returns null for a missing key instead of throwing, so an
        // absent icon leaves the target empty.
        return Images[done ? "DoneIcon" : "ErrorIcon"];
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
