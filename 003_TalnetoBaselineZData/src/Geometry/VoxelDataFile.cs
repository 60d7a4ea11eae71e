namespace Talneto.BaselineZ.Data.Geometry;

/// <summary>
/// Voxel data read from a file that an extraction wrote.
/// </summary>
public static class VoxelDataFile
{
    extension(VoxelData)
    {
        /// <summary>
        /// The file's bytes as voxel data. With <paramref name="clear"/> the file is deleted once read.
        /// </summary>
        public static VoxelData FromFile(string path, bool clear = false)
        {
            var data = new VoxelData { Data = File.ReadAllBytes(path) };
            if (clear)
                File.Delete(path);
            return data;
        }
    }
}
