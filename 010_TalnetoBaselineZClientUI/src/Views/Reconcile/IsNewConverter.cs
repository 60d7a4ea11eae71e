/*
 * One-way converter that returns true only for a boxed ItemState equal to New, and false for any
 * other value or null. It returns itself from ProvideValue so XAML can use it inline without a
 * resource.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile;

/// <summary>
/// converts an item state to whether it is new
/// </summary>
public class IsNewConverter : MarkupExtension, IValueConverter
{
    /// <inheritdoc />
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    /// <inheritdoc />
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is ItemState and ItemState.New;
    }

    /// <inheritdoc />
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Writes back from the target are ignored.
        return Binding.DoNothing;
    }
}
