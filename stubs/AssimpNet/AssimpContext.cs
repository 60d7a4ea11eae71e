// Stand-in for AssimpNet's AssimpContext: imports ASCII PLY (.ply) files, the one format this
// stand-in reads; any other extension is reported as unsupported.
namespace Assimp;

public sealed class AssimpContext : IDisposable
{
    private static readonly ImporterDescription s_plyImporter = new("PLY Importer", ".ply");

    /// <summary>
    /// Only .ply is recognized here, whereas AssimpNet recognizes every format that the native
    /// Assimp library imports.
    /// </summary>
    public bool IsImportFormatSupported(string format) => GetImporterDescriptionFor(format) is not null;

    public ImporterDescription? GetImporterDescriptionFor(string fileExtension)
    {
        var extension = fileExtension.StartsWith('.') ? fileExtension : "." + fileExtension;
        return string.Equals(extension, s_plyImporter.FileExtension, StringComparison.OrdinalIgnoreCase) ? s_plyImporter : null;
    }

    /// <summary>
    /// This reads ASCII PLY only and acts on Triangulate alone, whereas AssimpNet applies every
    /// requested post-process step.
    /// </summary>
    public Scene ImportFile(string file, PostProcessSteps postProcessFlags)
    {
        if (GetImporterDescriptionFor(Path.GetExtension(file)) is null)
        {
            throw new AssimpException($"No importer for the file {file}.");
        }

        try
        {
            using var reader = new StreamReader(file);
            return PlyReader.Read(reader, postProcessFlags.HasFlag(PostProcessSteps.Triangulate));
        }
        catch (Exception ex) when (ex is FormatException or OverflowException or EndOfStreamException)
        {
            throw new AssimpException($"Cannot read the PLY file {file}: {ex.Message}");
        }
    }

    public void Dispose()
    {
    }
}

public sealed class ImporterDescription(string name, string fileExtension)
{
    public string Name { get; } = name;

    internal string FileExtension { get; } = fileExtension;
}

public sealed class AssimpException(string message) : Exception(message);

[Flags]
public enum PostProcessSteps
{
    None = 0,
    JoinIdenticalVertices = 0x2,
    Triangulate = 0x8,
    ValidateDataStructure = 0x400,
    PreTransformVertices = 0x100,
    SortByPrimitiveType = 0x8000,
    OptimizeMeshes = 0x200000,
    OptimizeGraph = 0x400000
}
