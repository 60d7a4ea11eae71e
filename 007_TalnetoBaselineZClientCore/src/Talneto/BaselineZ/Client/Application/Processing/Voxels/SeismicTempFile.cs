namespace Talneto.BaselineZ.Client.Application.Processing.Voxels;

/// <summary>
/// Temporary files that hold extracted voxel bricks until they are read into a blob.
/// </summary>
public static class SeismicTempFile
{
    /// <summary>A new empty file under the temporary folder; its path.</summary>
    public static string Create()
    {
        var folder = Path.Combine(Path.GetTempPath(), "Talneto.BaselineZ", "Seismic");
        Directory.CreateDirectory(folder);

        var path = Path.Combine(folder, $"{Guid.NewGuid():N}.voxels");
        File.Create(path).Dispose();
        return path;
    }

    /// <summary>Deletes the file; a file already gone is no error.</summary>
    public static void Delete(string path)
    {
        if (File.Exists(path))
            File.Delete(path);
    }
}
