/*
 * Shows a time series for the details panel: its citation title as Name and its timestamps, each
 * paired with a counter.
 */
using System.Collections.Generic;
using System.Linq;
using resqml.v201;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class TimeSeriesUserControlModel : AbstractObjectBaseModel<obj_TimeSeries>
    {
        public string Name { get => GetOrDefault<string>(); set => RaiseAndSetIfChanged(value); }
        public IEnumerable<TimestampWithIndex> Timestamps
        {
            get => GetOrDefault<IEnumerable<TimestampWithIndex>>();
            set => RaiseAndSetIfChanged(value);
        }

        public override void Reconcile(obj_TimeSeries abstractObject)
        {
            Name = abstractObject.Citation.Title;

            // The lambda captures this counter and Select is lazy, so indices are assigned as the
            // view enumerates Timestamps, starting at 0 on the first pass.
            int index = 0;
            Timestamps = abstractObject.Time.Select(x => new TimestampWithIndex(x, index++));
        }

        /// <summary>
        /// Pairs a RESQML Timestamp with an integer so both can be bound in one row.
        /// </summary>
        public class TimestampWithIndex
        {
            public TimestampWithIndex(Timestamp timestamp, int index)
            {
                Timestamp = timestamp;
                Index = index;
            }

            public Timestamp Timestamp { get; }

            public int Index { get; }
        }
    }
}
