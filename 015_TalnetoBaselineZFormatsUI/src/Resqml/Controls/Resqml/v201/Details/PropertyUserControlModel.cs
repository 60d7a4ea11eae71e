/*
 * Builds the display state for one RESQML property. Reconcile wraps the property and its
 * supporting representation in object models and fills a property-kind child model. When the
 * property points to a time series, it looks the series up by UUID and exposes the selected
 * timestamp and a series child model. Each call replaces the child models with fresh instances
 * from the factories, and every setter raises change notification so bound views refresh.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class PropertyUserControlModel : DynamicBase
{
	private readonly IPropertyHelper m_propertyHelper;
	private readonly IAbstractObjectHelper m_abstractObjectHelper;
	private readonly Func<PropertyKindUserControlModel> m_propertyKindUserControlModelFactory;
	private readonly Func<TimeSeriesUserControlModel> m_timeSeriesUserControlModelFactory;

	public PropertyUserControlModel(IPropertyHelper propertyHelper, 
		IAbstractObjectHelper abstractObjectHelper,
		Func<PropertyKindUserControlModel> propertyKindUserControlModelFactory,
		Func<TimeSeriesUserControlModel> timeSeriesUserControlModelFactory)
	{
		m_propertyHelper = propertyHelper;
		m_abstractObjectHelper = abstractObjectHelper;
		m_propertyKindUserControlModelFactory = propertyKindUserControlModelFactory;
		m_timeSeriesUserControlModelFactory = timeSeriesUserControlModelFactory;
	}

	public void Reconcile(resqml.v201.AbstractProperty property)
	{
		Property = new AbstractObjectUserControlModel
		{
			AbstractObject = property,
		};

		var supportingRep = m_propertyHelper.GetSupportingRepresentation(property);

		SupportingRepresentation = new AbstractObjectUserControlModel
		{
			AbstractObject = supportingRep,
		};

		// A new child model is created on every call, so nothing from the previously shown
		// property is reused.
		PropertyKindUserControlModel = m_propertyKindUserControlModelFactory();

		PropertyKindUserControlModel.Reconcile(property);

		// Time fields are set only when a time series is referenced; a property without one
		// hides the time section.
		if (property.TimeIndex?.TimeSeries != null)
		{
			TimeVisible = true;

			// The index is stored as text, and int.Parse throws on non-numeric text. For example,
			// Index "2" gives TimeIndex 2, which selects the third entry of the series' Time list
			// below.
			TimeIndex = int.Parse(property.TimeIndex.Index);

			var timeSeries = m_abstractObjectHelper.Get<resqml.v201.obj_TimeSeries>(property.TimeIndex.TimeSeries.UUID);

			// A series that is not in the package leaves the date and the series section unset.
			if (timeSeries is not null)
			{
				DateTime = timeSeries.Time[TimeIndex].DateTime;

				TimeSeriesUserControlModel = m_timeSeriesUserControlModelFactory();

				TimeSeriesUserControlModel.Reconcile(timeSeries);
			}
		}
		else
		{
			// Only the flag is reset here; TimeIndex, DateTime and TimeSeriesUserControlModel keep
			// any values from an earlier call.
			TimeVisible = false;
		}
	}

	public AbstractObjectUserControlModel Property { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public resqml.v201.AbstractPropertyKind PropertyKind { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public AbstractObjectUserControlModel SupportingRepresentation { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public PropertyKindUserControlModel PropertyKindUserControlModel { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	/// <summary>
	/// Index of the timestamp
	/// </summary>
	public int TimeIndex { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public DateTime DateTime { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public bool TimeVisible { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public TimeSeriesUserControlModel TimeSeriesUserControlModel { get => field; set => RaiseAndSetIfChanged(ref field, value); }
}
