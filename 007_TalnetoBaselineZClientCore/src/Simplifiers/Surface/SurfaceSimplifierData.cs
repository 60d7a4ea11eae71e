/*
 * Name and grid node counts used to initialise a surface simplifier.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface;

public record SurfaceSimplifierData(string Name, Index2D NumberOfNodes)
{
    public string Name { get; init; } = Name;
    public Index2D NumberOfNodes { get; init; } = NumberOfNodes;
}
