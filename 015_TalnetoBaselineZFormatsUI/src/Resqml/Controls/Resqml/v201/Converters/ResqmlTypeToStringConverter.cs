/*
 * A XAML value converter that turns a RESQML object into display text by handing it to a service,
 * which the constructor looks up once from the application's service root. ProvideValue returns
 * the instance itself, so the converter can be written inline in a binding as a markup extension.
 */
using System.Windows.Data;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Formats.UI.Resqml.Services;
using System.Windows.Markup;
using System.Globalization;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Converters;

public class ResqmlTypeToStringConverter : MarkupExtension, IValueConverter
{
	private readonly IResqmlTypeToStringConverterService m_resqmlTypeToStringConverterService;

	public ResqmlTypeToStringConverter()
	{
		if (ServiceRoot.Resolve<IServiceResolver>().TryResolve(typeof(IResqmlTypeToStringConverterService), out var service))
			m_resqmlTypeToStringConverterService = (IResqmlTypeToStringConverterService)service;
	}

	public override object ProvideValue(IServiceProvider serviceProvider) => this;

	public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => m_resqmlTypeToStringConverterService.Convert(value);

	/// <summary>
	/// Binding.DoNothing leaves the source value unchanged if a binding ever writes back.
	/// </summary>
	public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
}
