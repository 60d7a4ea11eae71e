using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Numerics;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import.Mesh;

/// <summary>
/// Provides helper methods for processing mesh import operations, including transformation matrix calculation,
/// texture data generation, and texture file resolution.
/// </summary>
/// <remarks>ImportHelper contains static utility methods that support mesh import workflows, such as
/// constructing transformation matrices using unit system templates, creating compressed texture data from mesh
/// information, and resolving texture file paths relative to mesh files. This class is intended for internal use by
/// mesh import and processing components and is not intended for direct consumer use. All methods are static and
/// thread-safe.</remarks>
internal static class ImportHelper
{
    /// <summary>
    /// Creates a transformation matrix that applies distance and depth scaling, followed by explicit scaling,
    /// rotation, and translation, based on the specified import command and unit system configuration.
    /// </summary>
    /// <param name="uss">The unit system service used to retrieve conversion templates for distance and depth units.</param>
    /// <param name="command">The import command containing scale, rotation, unit, and origin data for the mesh transformation. Cannot be
    /// null.</param>
    /// <returns>The combined transformation matrix.
    /// </returns>
    public static Matrix4x4 GetTransform(IUnitSystemService uss, ImportMeshFileCommand command)
    {
        IPropertyTemplate unitDist = uss.FindTemplate(WellKnownTemplates.Distance);
        // The factor converts one unit of the chosen unit into SI; without a chosen unit the
        // display unit is used. For feet this gives 0.3048.
        double distFactor = unitDist.GetConverter(command.DistanceUnit ?? unitDist.DisplayUnit, unitDist.SiUnit).Convert(1);

        IPropertyTemplate unitDepth = uss.FindTemplate(WellKnownTemplates.Depth);
        // Depth has its own unit and scales Z only, so horizontal and vertical units can differ.
        double depthFactor = unitDepth.GetConverter(command.DepthUnit ?? unitDepth.DisplayUnit, unitDepth.SiUnit).Convert(1);

        // System.Numerics uses row vectors, so the order is unit scale, then user scale, then
        // rotation, then translation.
        return Matrix4x4.CreateScale((float)distFactor, (float)distFactor, (float)depthFactor) *
                        Matrix4x4.CreateScale((float)command.Scale.X, (float)command.Scale.Y, (float)command.Scale.Z) *
                        Matrix4x4.CreateFromYawPitchRoll((float)(command.Rotation.Y * Math.PI / 180.0),
                            (float)(command.Rotation.X * Math.PI / 180.0),
                            (float)(command.Rotation.Z * Math.PI / 180.0)) *
                        Matrix4x4.CreateTranslation((float)command.Origin.X, (float)command.Origin.Y, (float)command.Origin.Z);
    }

    /// <summary>
    /// Creates a JPEG-encoded texture from the specified image, applying optional downscaling to fit within the given
    /// compression limits.
    /// </summary>
    /// <param name="mesh">The mesh for which the texture is being generated. Used to associate the texture with its material.</param>
    /// <param name="image">The source image to encode as a texture. Cannot be null.</param>
    /// <param name="compression">The maximum allowed dimension (in pixels) for the generated texture. Images larger than this value in either
    /// direction are resized to fit.</param>
    /// <returns>A TextureData instance containing the JPEG-encoded texture and its associated hash, or null if the image is
    /// null or an error occurs during encoding.</returns>
    public static TextureData? GetTextureData(OutcropTrimeshT mesh, Image? image, MaxTextureSize compression)
    {
        if (image is null)
        {
            return null;
        }

        // The MaxTextureSize enum value is read as a pixel count.
        int maxWidthHeight = (int)compression;

        try
        {
            using MemoryStream ms = new();

            // Downscale to fit within maxWidthHeight
            if (image.Width > maxWidthHeight || image.Height > maxWidthHeight)
            {
                using Bitmap resized = new(image, maxWidthHeight, maxWidthHeight);
                resized.Save(ms, ImageFormat.Jpeg);
            }
            else
            {
                using Bitmap resized = new(image, image.Width, image.Height);
                resized.Save(ms, ImageFormat.Jpeg);
            }

            ms.Position = 0;

            TextureData textureData = new(mesh.Material!, ms.ToArray());
            // This writes the texture hash onto the mesh, so it changes the caller's object and
            // must run before returning.
            mesh.Texture = textureData.Hash.ToHashUnion();

            return textureData;
        }
        catch
        {
            // Any encoding failure yields null, and the mesh then keeps no texture hash.
            return null;
        }
    }

    /// <summary>
    /// Determines the correct file path for a texture referenced in a mesh file, accommodating both absolute and
    /// relative paths.
    /// </summary>
    /// <remarks>If the provided texture file path does not exist as is, the method attempts to resolve it
    /// relative to the directory of the mesh file. This is useful when importing mesh files that reference textures
    /// using relative paths.</remarks>
    /// <param name="meshFile">The path to the mesh file that may reference the texture. Used to resolve relative texture paths.</param>
    /// <param name="textureFile">The texture file reference, which may be either an absolute path or a filename relative to the mesh file.</param>
    /// <param name="path">When this method returns, contains the resolved path to the texture file if found; otherwise, contains the
    /// original filename.</param>
    /// <returns>true if the texture file exists at the resolved path; otherwise, false.</returns>
    public static bool FindTextureFile(string meshFile, string textureFile, out string path)
    {
        // The reference is tried as given first, absolute or relative to the current working
        // directory, then by its file name alone.
        string reference = textureFile.Trim('\\', '\"');
        path = reference;

        if (!File.Exists(path))
        {
            path = Path.GetFileName(reference);
        }

        if (!File.Exists(path))
        {
            var dir = Path.GetDirectoryName(meshFile);

            if (!string.IsNullOrEmpty(dir))
            {
                // Next the reference is tried relative to the mesh file, then the file name beside it.
                path = Path.Combine(dir, reference);

                if (!File.Exists(path))
                {
                    path = Path.Combine(dir, Path.GetFileName(reference));
                }
            }
        }

        // On failure the path still holds the last candidate, so callers can show it.
        return File.Exists(path);
    }

    /// <summary>
    /// Wraps a texture coordinate into the texture: values from 0 to 1 stay as they are, so the far
    /// edge 1 stays 1; others keep their fraction, so 1.25 gives 0.25 and -0.25 gives 0.75.
    /// </summary>
    public static float WrapUv(float value) => value is >= 0 and <= 1 ? value : value - MathF.Floor(value);

    /// <summary>
    /// Converts a three-dimensional vector to a float3T structure using the specified axis ordering.
    /// </summary>
    /// <param name="vector">The vector to convert.</param>
    /// <param name="index">An Index3D value specifying the order of axes to use for the conversion.</param>
    /// <returns>A float3T structure representing the vector with its components rearranged according to the specified index.
    /// </returns>
    public static float3T GetFloat3T(this Vector3 vector, Index3D index, bool swapZ = true)
    {
        // Index3D components are 1-based: (1, 3, 2) takes X, Z, Y.
        float[] v = [vector.X, vector.Y, vector.Z];

        // 3d studio max Z-up , renderer Y-up
        return new float3T { X = v[index.I - 1], Y = v[index.J - 1], Z = swapZ ? -v[index.K - 1] : v[index.K - 1] };
    }
}
