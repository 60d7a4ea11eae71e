/*
 * Fills a property details panel from one RESQML AbstractProperty. Reconcile wraps the property
 * and its supporting representation in generic object models and sets a property-kind model taken
 * from an injected factory. When the property has a time index naming a time series, it also looks
 * up that series to show the date and series details. Child models are taken from the factories on
 * each call and assigned in place of the earlier ones.
 */
using resqml.v201;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using System;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class PropertyUserControlModel : DynamicBase
    {
        private readonly IPropertyHelper m_propertyHelper;
        private readonly IAbstractObjectHelper m_abstractObjectHelper;
        private readonly Func<PropertyKindUserControlModel> m_propertyKindUserControlModelFactory;
        private readonly Func<TimeSeriesUserControlModel> m_timeSeriesUserControlModelFactory;

        public PropertyUserControlModel(IPropertyHelper propertyHelper, IAbstractObjectHelper abstractObjectHelper, Func<PropertyKindUserControlModel> propertyKindUserControlModelFactory, Func<TimeSeriesUserControlModel> timeSeriesUserControlModelFactory)
        {
            m_propertyHelper = propertyHelper;
            m_abstractObjectHelper = abstractObjectHelper;
            m_propertyKindUserControlModelFactory = propertyKindUserControlModelFactory;
            m_timeSeriesUserControlModelFactory = timeSeriesUserControlModelFactory;
        }

        /// <summary>
        /// Each call replaces the child models and either fills or clears the time fields, so one
        /// panel can be reused for another property.
        /// </summary>
        public void Reconcile(AbstractProperty property)
        {
            Property = new AbstractObjectUserControlModel { AbstractObject = property };

            var supportingRepresention = m_propertyHelper.GetSupportingRepresentation(property);
            SupportingRepresentation = new AbstractObjectUserControlModel { AbstractObject = supportingRepresention };

            // The model from the factory is reconciled with the same property, so the kind details
            // follow the property being shown.
            PropertyKindUserControlModel = m_propertyKindUserControlModelFactory();
            PropertyKindUserControlModel.Reconcile(property);

            // The time fields are only set when the property has a time index that names a time
            // series; otherwise they are cleared.
            if (property.TimeIndex?.TimeSeries != null)
            {
                TimeVisible = true;
                // The RESQML index is held as a string; int.Parse throws FormatException if it is
                // not a whole number. For example "3" gives TimeIndex 3, which then picks the
                // fourth entry of the series' Time list.
                TimeIndex = int.Parse(property.TimeIndex.Index);
                var timeSeries = m_abstractObjectHelper.Get<obj_TimeSeries>(property.TimeIndex.TimeSeries.UUID);
                // A TimeIndex past the end of the series' Time list throws here; index 0 shows the
                // first timestamp's DateTime.
                DateTime = timeSeries.Time[TimeIndex].DateTime;
                TimeSeriesUserControlModel = m_timeSeriesUserControlModelFactory();
                TimeSeriesUserControlModel.Reconcile(timeSeries);
            }
            else
            {
                // Clearing these stops values from an earlier time-indexed property from staying
                // in the panel.
                TimeVisible = false;
                TimeIndex = 0;
                DateTime = default(DateTime);
                TimeSeriesUserControlModel = null;
            }
        }

        public AbstractObjectUserControlModel Property { get => GetOrDefault<AbstractObjectUserControlModel>(); set => RaiseAndSetIfChanged(value); }

        public AbstractPropertyKind PropertyKind { get => GetOrDefault<AbstractPropertyKind>(); set => RaiseAndSetIfChanged(value); }
        public AbstractObjectUserControlModel SupportingRepresentation { get => GetOrDefault<AbstractObjectUserControlModel>(); set => RaiseAndSetIfChanged(value); }
        public PropertyKindUserControlModel PropertyKindUserControlModel { get => GetOrDefault<PropertyKindUserControlModel>(); set => RaiseAndSetIfChanged(value); }
        public int TimeIndex { get => GetOrDefault<int>(); set => RaiseAndSetIfChanged(value); }
        public DateTime DateTime { get => GetOrDefault<DateTime>(); set => RaiseAndSetIfChanged(value); }
        public bool TimeVisible { get => GetOrDefault<bool>(); set => RaiseAndSetIfChanged(value); }

        public TimeSeriesUserControlModel TimeSeriesUserControlModel { get => GetOrDefault<TimeSeriesUserControlModel>(); set => RaiseAndSetIfChanged(value); }


    }
}
