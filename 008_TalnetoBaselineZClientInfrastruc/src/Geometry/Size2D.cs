namespace Talneto.BaselineZ.Client.Infrastructure.Geometry;

/// <summary>
/// A range from <see cref="Minimum"/> to <see cref="Maximum"/>, such as a depth range.
/// </summary>
public readonly record struct Size2D(double Minimum, double Maximum)
{
    /// <summary>
    /// No range.
    /// </summary>
    public static Size2D Empty { get; } = new(double.NaN, double.NaN);

    public bool IsEmpty() => double.IsNaN(Minimum) || double.IsNaN(Maximum);
}
