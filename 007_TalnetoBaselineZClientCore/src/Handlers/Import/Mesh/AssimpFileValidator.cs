using Assimp;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import.Mesh;

/// <summary>
/// Defines methods for validating and normalizing 3D mesh files supported by the Assimp library.
/// </summary>
/// <remarks>
/// AssimpFileValidator provides functionality to check mesh file formats and convert them to a supported
/// standard, ensuring compatibility with the Talneto.BaselineZ client application. It leverages the Assimp library
/// to process a wide variety of mesh file types, making it useful for asset import pipelines and tools that require
/// normalized mesh data.
/// <para>
/// This static class is not intended to be instantiated.
/// </para>
/// </remarks>
internal static class AssimpFileValidator
{
    /// <summary>
    /// Validates and processes the specified mesh file, converting its materials and texture information into a
    /// standardized format.
    /// </summary>
    /// <remarks>This method checks whether the specified file's format is supported and extracts material
    /// and texture information for use in 3D graphics applications. Material colors are normalized to byte values.
    /// Texture file paths are resolved and may be embedded or external. The method does not modify the original
    /// file.</remarks>
    /// <param name="file">The path to the 3D mesh file to validate and process. The file format must be supported by the Assimp library.
    /// </param>
    /// <returns>A result containing a validation summary with normalized material and texture information if the file is
    /// valid and supported; otherwise, a result containing an error message.</returns>
    public static Result<ValidateMeshFileResult> Validate(string file)
    {
        // One Assimp context serves both the format check and the import, and is disposed when the
        // method returns.
        using var context2 = new AssimpContext();
        string ext = Path.GetExtension(file).ToLowerInvariant();

        // The extension is lower-cased first so that ".FBX" and ".fbx" are checked the same way.
        if (!context2.IsImportFormatSupported(ext))
        {
            return Result.Error($"Unsupported file format {ext}");
        }

        var importer = context2.GetImporterDescriptionFor(ext);

        Scene usedScene;

        try
        {
            // Only structure validation runs here; the heavier post-processing waits for the real
            // import, so this check stays cheap.
            usedScene = context2.ImportFile(file, PostProcessSteps.ValidateDataStructure);
        }
        catch (Exception ex)
        {
            // Any importer failure becomes an error result rather than an exception, and its
            // message is passed along.
            return Result.Error("Invalid file ", ex.Message);
        }

        // Only materials that some mesh references are kept; the index used in the filter is the
        // position in the full material list.
        var usedMaterials = usedScene.Materials
            .Where((_, index) => usedScene.Meshes.Any(m => m.MaterialIndex == index))
            .Select((x, index) =>
            {
                // The fallback name counts the filtered list, so "Material 2" is the second used
                // material, not necessarily scene material 2.
                string name = string.IsNullOrWhiteSpace(x.Name) ? $"Material {index + 1}" : x.Name;

                // This starts as false, so a material with no diffuse texture at all is reported
                // without one, with an empty path.
                bool hasTextureDiffuse = false;

                string texturePath = string.Empty;

                if (x.HasTextureDiffuse)
                {
                    texturePath = x.TextureDiffuse.FilePath;
                    // An embedded texture keeps the path as Assimp reported it; only an external
                    // file gets its resolved path.
                    hasTextureDiffuse = usedScene.GetEmbeddedTexture(texturePath) is not null;

                    if (!hasTextureDiffuse && ImportHelper.FindTextureFile(file, x.TextureDiffuse.FilePath, out string path))
                    {
                        hasTextureDiffuse = true;
                        texturePath = path;
                    }
                }

                ColorModel? diffuseColor = null;

                // Convert Assimp color to ColorModel
                if (x.HasColorDiffuse)
                {
                    // Channels run from 0 to 1 and are truncated, so 0.5 gives 127 and 1.0 gives
                    // 255.
                    diffuseColor = new ColorModel(
                        (byte)(x.ColorDiffuse.X * 255),
                        (byte)(x.ColorDiffuse.Y * 255),
                        (byte)(x.ColorDiffuse.Z * 255),
                        (byte)(x.ColorDiffuse.W * 255)
                    );
                }

                return new MeshMaterial(name, texturePath, hasTextureDiffuse, diffuseColor);
            })
            .ToList();

        // The validator proposes an axis order of (1, 3, 2) with Z mirrored, which swaps Y and Z
        // for these formats.
        return new ValidateMeshFileResult(
            file,
            importer.Name.Replace("Importer", $"({ext} file)"),
            new Simplifiers.Grid3D.Index3D(1, 3, 2),
            new System.Numerics.Vector3(1, 1, -1),
            usedMaterials);
    }
}
