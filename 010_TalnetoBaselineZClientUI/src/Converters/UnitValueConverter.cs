/*
 * Converts numbers in two-way bindings between stored SI values and a property template's display
 * unit: Convert produces display values and ConvertBack produces SI values. The template comes
 * from ConverterParameter, either as an IPropertyTemplate or as a name looked up through the unit
 * system service. Both directions return a double, whatever the target type.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class UnitValueConverter : MarkupExtension, IValueConverter
{
    private static readonly Lazy<IUnitSystemService> UnitSystemFactory = new(ServiceRoot.Resolve<IUnitSystemService>);

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return UnitSystemConvert(value, parameter, culture, false);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return UnitSystemConvert(value, parameter, culture, true);
    }

    private static double UnitSystemConvert(object value, object parameter, IFormatProvider provider, bool toSi)
    {
        var template = parameter as IPropertyTemplate;

        if (template == null)
        {
            var pName = parameter?.ToString();

            if (!string.IsNullOrEmpty(pName))
                template = UnitSystemFactory.Value.FindTemplate(pName);
        }

        // Input that cannot be parsed as a number becomes 0.0 rather than an error.
        if (!TryConvertDouble(value, provider, out var dValue))
            return 0.0;

        // Without a template the parsed number passes through unconverted.
        if (template == null) return dValue;

        var converter = toSi ? template.GetSiConverter(null) : template.GetDisplayConverter(null);

        return converter.Convert(dValue);
    }

    private static bool TryConvertDouble(object value, IFormatProvider provider, out double dValue)
    {
        dValue = 0.0;

        try
        {
            // The binding culture is used for parsing, so "1,5" reads as 1.5 under a culture whose
            // decimal separator is a comma.
            dValue = System.Convert.ToDouble(value, provider);
            return true;
        }
        catch
        {
            return false;
        }
    }
}
