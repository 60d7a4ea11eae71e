/*
 * Swaps a selected tree item view model for the matching details view model, so a details pane can
 * bind to the result. The details service is looked up once per converter instance in the
 * constructor. In the designer, or when no service is registered, every value passes through
 * unchanged, as do non-tree items and items the service maps to null.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Converters;

internal class TreeViewModelToDetailsViewModelConverter : MarkupExtension, IValueConverter
{
    private readonly IIdToDetailsConverterService m_treeItemToDetailsConverterService;

    public TreeViewModelToDetailsViewModelConverter()
    {
        // In the XAML designer the service root is never consulted, which leaves the service field
        // null.
        if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            return;

        // TryResolve leaves the field null when no service is registered, and Convert treats that
        // as pass-through.
        if (ServiceResolverExtensions.TryResolve(ServiceRoot.Resolve<IServiceResolver>(), typeof(IIdToDetailsConverterService), out var converterService))
            m_treeItemToDetailsConverterService = (IIdToDetailsConverterService)converterService;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (m_treeItemToDetailsConverterService == null)
            return value;

        if (value is not TreeItemViewModel item)
            return value;

        var dvm = m_treeItemToDetailsConverterService.Convert(item.Model);

        return dvm ?? value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
