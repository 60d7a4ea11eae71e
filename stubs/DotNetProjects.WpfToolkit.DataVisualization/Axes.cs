// Stand-in for DotNetProjects.WpfToolkit.DataVisualization's axes: an axis holds its orientation
// and, for a linear axis, its range (null: taken from the data); it draws nothing.
namespace System.Windows.Controls.DataVisualization.Charting;

public enum AxisOrientation
{
    None,
    X,
    Y
}

public abstract class Axis : Control
{
    public AxisOrientation Orientation { get; set; }
}

public class LinearAxis : Axis
{
    public double? Minimum { get; set; }

    public double? Maximum { get; set; }
}
