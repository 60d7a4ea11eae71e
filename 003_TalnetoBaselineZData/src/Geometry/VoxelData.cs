namespace Talneto.BaselineZ.Data.Geometry;

/// <summary>
/// Holds only raw bytes; no size, type or layout travels with them.
/// </summary>
public sealed class VoxelData
{
    public byte[] Data { get; set; }
}
