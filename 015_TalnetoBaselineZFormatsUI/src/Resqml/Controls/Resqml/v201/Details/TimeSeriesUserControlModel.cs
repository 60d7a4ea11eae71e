/*
 * Shows a time series by its citation title and lists its timestamps, each paired with its
 * position.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using System.Linq;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class TimeSeriesUserControlModel : AbstractObjectBaseModel<resqml.v201.obj_TimeSeries>
{
	public override void Reconcile(resqml.v201.obj_TimeSeries abstractObject)
	{
		Name = abstractObject.Citation.Title;

		// The lambda increments the captured counter, so timestamps get 0, 1, 2 and so on. ToList
		// runs the projection once, which fixes these numbers for later reads.
		var index = 0;
		Timestamps = abstractObject.Time.Select(x => new TimestampWithIndex(x, index++)).ToList();
	}

	public string Name { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public IEnumerable<TimestampWithIndex> Timestamps { get => field; set => RaiseAndSetIfChanged(ref field, value); }

	public class TimestampWithIndex
	{
		public resqml.v201.Timestamp Timestamp { get; }

		public int Index { get; }

		public TimestampWithIndex(resqml.v201.Timestamp timestamp, int index)
		{
			Timestamp = timestamp;
			Index = index;
		}
	}
}
