using Assimp;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Data.Geometry.Unity;
using TrimeshT = Talneto.BaselineZ.Data.Geometry.Unity.TrimeshT;
using System.Drawing;
using System.Drawing.Imaging;
using System.Numerics;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import.Mesh;

/// <summary>
/// Processes mesh files using the Assimp library to generate outcrop mesh data, including geometry and material
/// information.
/// </summary>
/// <remarks>This class provides methods for importing and converting 3D mesh files into a format suitable for
/// use in asset pipelines or runtime rendering. It leverages Assimp for format support and performs parallel processing
/// to efficiently handle large meshes. All geometry and material data are extracted and returned in a structure
/// compatible with the BaselineZ data model. This class is intended for use in tools that require normalized and
/// compressed mesh assets from varied DCC formats.</remarks>
internal sealed class AssimpMeshFileProcessor
{
    /// <summary>
    /// Gets the default post-processing steps applied when importing meshes.
    /// </summary>
    /// <remarks>The default steps include joining identical vertices, triangulating faces, pre-transforming
    /// vertices, sorting by primitive type, optimizing meshes and optimizing the scene graph. These steps ensure meshes
    /// are optimized and consistent for downstream processing.
    /// </remarks>
    public static PostProcessSteps DefaultPostProcessSteps => PostProcessSteps.JoinIdenticalVertices |
        PostProcessSteps.Triangulate | PostProcessSteps.PreTransformVertices |
        PostProcessSteps.SortByPrimitiveType | PostProcessSteps.OptimizeMeshes |
        PostProcessSteps.OptimizeGraph;

    /// <summary>
    /// Imports a mesh file and processes its geometry and materials according to the specified command, returning the
    /// resulting outcrop mesh data.
    /// </summary>
    /// <param name="transform">The world transformation matrix to apply to all mesh vertices during processing.</param>
    /// <param name="command">The command containing import settings and options for the mesh file, including file name, coordinate index,
    /// color, and material compression.</param>
    /// <returns>An ImportOutcropMeshCommand containing the processed geometry, material information, and texture data for the
    /// imported mesh file.</returns>
    public static ImportOutcropMeshCommand Process(Matrix4x4 transform, ImportMeshFileCommand command)
    {
        // The import here repeats the read with full post-processing, so mesh and face counts can
        // differ from what validation saw.
        using var context = new AssimpContext();
        Scene scene = context.ImportFile(command.FileName, DefaultPostProcessSteps);
        var meshResults = new OutcropTrimeshT[scene.MeshCount];
        var textures = new TextureData[meshResults.Length];

        // Each iteration writes only its own slot in meshResults and textures, so no locking is
        // needed.
        Parallel.For(0, scene.MeshCount, m =>
        {
            var mesh = scene.Meshes[m];

            TrimeshT currentMesh = new()
            {
                Vertices = [.. mesh.Vertices.Select(v => Vector3.Transform(v, transform)).Select(v => v.GetFloat3T(command.Index))],
                Tris = [.. mesh.Faces.Where(x => x.IndexCount == 3).SelectMany(f => new[] { f.Indices[0], f.Indices[1], f.Indices[2] })]
            };

            int materialIndex = mesh.MaterialIndex;
            // A material index out of range leaves the mesh without a material, and it then gets
            // no texture.
            var material = materialIndex >= 0 && materialIndex < scene.MaterialCount
                ? scene.Materials[materialIndex]
                : null;

            bool hasTexture = material is not null && material.HasTextureDiffuse && mesh.HasTextureCoords(0);
            // With a missing material the fallback name uses materialIndex + 1, so an index of -1
            // gives "Material 0".
            string name = string.IsNullOrWhiteSpace(material?.Name) ? $"Material {materialIndex + 1}" : material.Name;

            OutcropTrimeshT mshDomain = new()
            {
                Trimesh = currentMesh,
                Material = name,
                Color = command.Meshes[m].Color.ToColorT()
            };

            if (hasTexture)
            {
                mshDomain.Uvs = [.. mesh.TextureCoordinateChannels[0].Select(v => new float2T { X = ImportHelper.WrapUv(v.X), Y = ImportHelper.WrapUv(v.Y) })];
                textures[m] = LoadMaterialImage(scene, command.FileName, materialIndex, mshDomain, command.Compression);
            }

            meshResults[m] = mshDomain;
        });

        OutcropT result = new()
        {
            Trimeshes = [.. meshResults]
        };

        // Textures follow mesh order, with null slots for meshes that have no texture.
        return new ImportOutcropMeshCommand(command, result, [.. textures]);
    }

    /// <summary>
    /// Loads the diffuse texture image for the specified material and creates a serialized texture representation.
    /// </summary>
    /// <param name="scene">The scene containing the material and its associated resources.</param>
    /// <param name="fileName">The path or name of the file from which the scene was loaded. Used to resolve external texture references.</param>
    /// <param name="materialIndex">The zero-based index of the material whose diffuse texture should be loaded.</param>
    /// <param name="mesh">The outcrop trimesh domain object used to initialize the serialized texture data.</param>
    /// <param name="compresion">The maximum allowed dimension for the output texture. Textures larger than this size in width or height will be resized.</param>
    /// <returns>A TextureData object containing the serialized and optionally resized diffuse texture for the specified material.
    /// Returns null if the material does not have a diffuse texture or if the texture cannot be loaded.</returns>
    public static TextureData? LoadMaterialImage(Scene scene, string fileName, int materialIndex, OutcropTrimeshT mesh, MaxTextureSize compresion)
    {
        var material = scene.Materials[materialIndex];

        if (!material.HasTextureDiffuse)
        {
            return null;
        }

        Image? image = null;
        MemoryStream? ms = null;

        try
        {
            string texturePath = material.TextureDiffuse.FilePath;
            var embedded = scene.GetEmbeddedTexture(texturePath);

            if (embedded is not null)
            {
                // Only compressed embedded textures (PNG, JPEG and the like) are decoded; raw
                // texel data falls through to the file lookup.
                if (embedded.CompressedData is not null)
                {
                    ms = new(embedded.CompressedData);
                    image = Image.FromStream(ms);
                }
            }

            // If the embedded data gives no image, the reference is tried as a file on disk.
            if (image is null && ImportHelper.FindTextureFile(fileName, texturePath, out string path))
            {
                image = Image.FromFile(path);
            }

            return ImportHelper.GetTextureData(mesh, image, compresion);
        }
        finally
        {
            // The image is disposed only after GetTextureData has re-encoded it.
            image?.Dispose();
            ms?.Dispose();
        }
    }
}
