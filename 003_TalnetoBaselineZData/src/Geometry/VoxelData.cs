namespace Talneto.BaselineZ.Data.Geometry;

/// <summary>
/// Holds only raw bytes; no size, type or layout travels with them.
/// </summary>
public sealed class VoxelData
{
    public byte[] Data { get; set; }

    /// <summary>
    /// Reads the whole file; with clear set, the file is deleted once it has been read.
    /// </summary>
    public static VoxelData FromFile(string path, bool clear = false)
    {
        var data = new VoxelData { Data = System.IO.File.ReadAllBytes(path) };
        if (clear)
        {
            System.IO.File.Delete(path);
        }
        return data;
    }
}
