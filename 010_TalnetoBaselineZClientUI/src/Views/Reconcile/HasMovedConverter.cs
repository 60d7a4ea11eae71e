/*
 * One-way WPF converter that can be used inline as a markup extension. It shows an element only
 * when the bound tree item view model's tree reports that it has moved.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Views.Reconcile;

public sealed class HasMovedConverter : MarkupExtension, IValueConverter
{
    /// <inheritdoc />
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Any other value falls through to Collapsed because the property pattern fails, including
        // null, a different type, or an item whose Tree is null.
        if (value is TreeItemViewModel {Tree.HasMoved: true})
            return Visibility.Visible;
        
        return Visibility.Collapsed;
    }

    /// <inheritdoc />
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }

    /// <inheritdoc />
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
