/*
 * Supplies the units a property template allows, for filling unit lists. The template comes from
 * the bound value, or else it is looked up by the name given as ConverterParameter through the
 * unit system service, which is resolved once when first needed. When no template is found an
 * empty array is returned, so lists bind to nothing rather than null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class TemplateToUnitListConverter : MarkupExtension, IValueConverter
{
    private static readonly Lazy<IUnitSystemService> UnitSystemFactory = new(ServiceRoot.Resolve<IUnitSystemService>);

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var template = value as IPropertyTemplate;

        if (template == null)
        {
            var pName = parameter?.ToString();

            if (!string.IsNullOrWhiteSpace(pName)) 
                template = UnitSystemFactory.Value.FindTemplate(pName);
        }

        return template?.Units ?? Array.Empty<IUnitInfo>();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
