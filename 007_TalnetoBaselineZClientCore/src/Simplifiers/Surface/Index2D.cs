namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface;

/// <summary>
/// A node position or count on the two grid axes.
/// </summary>
public record Index2D(int I, int J)
{
    public int I { get; init; } = I;
    public int J { get; init; } = J;
}
