/*
 * Returns the display unit symbol of a property template, for labels shown next to values. A
 * template passed as ConverterParameter takes priority over the bound value. Otherwise the bound
 * value's text is used as a template name and looked up through the lazily resolved unit system
 * service.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class UnitLabelConverter : MarkupExtension, IValueConverter
{
    private static readonly Lazy<IUnitSystemService> UnitSystemFactory = new(ServiceRoot.Resolve<IUnitSystemService>);

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (parameter is IPropertyTemplate template) return template.DisplayUnit.Symbol;

        var templateName = value?.ToString();

        // A blank name gives an empty label, while an unknown name gives null.
        if (string.IsNullOrWhiteSpace(templateName)) return string.Empty;

        return UnitSystemFactory.Value.FindTemplate(templateName)?.DisplayUnit.Symbol;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
