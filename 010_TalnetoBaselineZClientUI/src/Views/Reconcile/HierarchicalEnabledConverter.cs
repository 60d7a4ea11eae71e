/*
 * Decides whether a tree item can be edited. Core or core image models that already existed are
 * refused. Otherwise the item is walked up through its parents, and any read-only item along the
 * way disables it.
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

/// <summary>
/// converts a tree item to whether it can be edited
/// </summary>
public class HierarchicalEnabledConverter : MarkupExtension, IValueConverter
{
    /// <inheritdoc />
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    /// <inheritdoc />
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Values that are not tree items, including null, count as enabled.
        if (value is not TreeItemViewModel item)
            return true;

        // Core and core image models stay editable only while their state is New.
        if (item.Model is CoreModel or CoreImageModel && item.State != ItemState.New) 
            return false;

        // The item itself is checked first. For example, a writable item under a read-only
        // grandparent yields false.
        while (item is not null)
        {
            if (item.IsReadOnly) return false;
            item = item.Parent;
        }
        
        return true;
    }

    /// <inheritdoc />
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
