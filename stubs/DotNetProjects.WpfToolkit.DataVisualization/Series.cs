// Stand-in for DotNetProjects.WpfToolkit.DataVisualization's series: a series holds its items, the
// paths of each item's X (independent) and Y (dependent) value, and the axis of its Y values; it
// draws nothing.
using System.Collections;

namespace System.Windows.Controls.DataVisualization.Charting;

public abstract class Series : Control
{
    public IEnumerable? ItemsSource { get; set; }

    public string? IndependentValuePath { get; set; }

    public string? DependentValuePath { get; set; }

    public Axis? DependentRangeAxis { get; set; }
}

public class ColumnSeries : Series
{
}

public class LineSeries : Series
{
}
