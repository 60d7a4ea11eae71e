/*
 * Turns any bound value into display text through IResqmlTypeToStringConverterService, and can be
 * written straight into XAML as a markup extension.
 */
using System;
using System.Globalization;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Resqml.UI.Services;
using System.Windows.Data;
using System.Windows.Markup;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Converters
{
    public class ResqmlTypeToStringConverter : MarkupExtension, IValueConverter
    {
        private readonly IResqmlTypeToStringConverterService m_resqmlTypeToStringConverterService;

        public ResqmlTypeToStringConverter()
        {
            // The service is looked up once, when the converter is built; if none is registered,
            // the field stays null and Convert returns null.
            if (ServiceRoot.Resolve<IServiceResolver>().TryResolve(typeof(IResqmlTypeToStringConverterService), out var service))
            {
                m_resqmlTypeToStringConverterService = (IResqmlTypeToStringConverterService)service;
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning the instance lets XAML use the converter inline without declaring a
            // resource.
            return this;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return m_resqmlTypeToStringConverterService?.Convert(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the source untouched, so the conversion only runs one way.
            return Binding.DoNothing;
        }
    }
}
