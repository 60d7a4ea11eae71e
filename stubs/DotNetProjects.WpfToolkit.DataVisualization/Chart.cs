// Stand-in for DotNetProjects.WpfToolkit.DataVisualization's Chart: holds its axes and its series
// (the series are its XAML content); it draws nothing.
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace System.Windows.Controls.DataVisualization.Charting;

[ContentProperty(nameof(Series))]
public class Chart : Control
{
    public Collection<Axis> Axes { get; } = new();

    public Collection<Series> Series { get; } = new();
}
