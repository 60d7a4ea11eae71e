using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Contracts;
using System.Globalization;
using System.Numerics;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import.Mesh;

/// <summary>
/// Provides functionality for validating Wavefront OBJ files and extracting reference materials and color
/// definitions.
/// </summary>
/// <remarks>The ObjFileValidator class is designed to process OBJ files, parse associated MTL (materials) files,
/// and extract mappings of texture and color information to material names. This class is useful for tools that need
/// to inspect or validate OBJ assets and their materials, such as 3D content pipelines or editors. All members are
/// static and thread-safe.</remarks>
internal static class ObjFileValidator
{
    /// <summary>
    /// Validates the specified OBJ file and extracts material and color information for the Wavefront OBJ file type.
    /// </summary>
    /// <remarks>This method checks for the presence of valid vertex data, locates the referenced MTL file,
    /// and parses material and color definitions if available. If no MTL file is found, material information will be
    /// omitted. The method does not modify the original OBJ or MTL files.</remarks>
    /// <param name="file">The path to the OBJ file to validate and parse.</param>
    /// <returns>A result containing a ValidateMeshFileResult with material and color information if the file is valid;
    /// otherwise, a result containing an error message indicating the file is invalid.</returns>
    public static Result<ValidateMeshFileResult> Validate(string file)
    {
        var dir = Path.GetDirectoryName(file);

        int vertexCount = 0;

        string? mtlLib = null;

        Dictionary<string, string> textureMap = [];
        Dictionary<string, ColorModel> colorMap = [];

        // Only the first 25 parsed lines are read, so a file whose vertices or mtllib come later
        // is treated as having none.
        var lines = ObjMeshFileProcessor.ParseObjFile(file).Take(25);

        foreach (var parts in lines)
        {
            switch (parts[0])
            {
                case "v":
                    // Vertex lines with fewer than three coordinates are not counted.
                    if (parts.Length < 4)
                        continue;
                    vertexCount++;
                    break;
                case "mtllib": // Material library
                    // Tokens are joined again so that library names containing spaces still work.
                    mtlLib = string.Join(" ", parts.Skip(1)).Trim('\\', '\"');
                    break;
            }
        }

        if (vertexCount == 0)
        {
            return Result.Error("Invalid obj file");
        }

        {
            // A relative library name is resolved against the OBJ folder only when it is not found
            // in the working directory.
            if (!File.Exists(mtlLib) && !string.IsNullOrWhiteSpace(mtlLib) && File.Exists(Path.Combine(dir!, mtlLib)))
            {
                mtlLib = Path.Combine(dir!, mtlLib);
            }

            if (!File.Exists(mtlLib))
            {
                // If no library is found, "name.mtl" is tried, then "name.obj.mtl".
                if (File.Exists(Path.ChangeExtension(file, ".mtl")))
                {
                    mtlLib = Path.ChangeExtension(file, ".mtl");
                }
                else if (File.Exists(file + ".mtl"))
                {
                    mtlLib = file + ".mtl";
                }
            }
        }

        if (File.Exists(mtlLib))
        {
            string currentMaterial = string.Empty;

            var mtlLines = ObjMeshFileProcessor.ParseObjFile(mtlLib!);

            foreach (var parts in mtlLines)
            {
                switch (parts[0])
                {
                    case "newmtl": // New material
                        // Material properties that come before any newmtl are stored under the
                        // empty name.
                        currentMaterial = parts[1];
                        break;
                    case "map_Kd": // Diffuse texture map
                        // Only materials with a diffuse map are listed; a material with a colour
                        // alone is left out.
                        textureMap[currentMaterial] = string.Join(" ", parts.Skip(1));
                        break;
                    case "Kd":
                        // A Kd line that cannot be parsed stores null for that material.
                        colorMap[currentMaterial] = ParseColor(parts.Skip(1));
                        break;

                    case "Tr":
                        // Tr only changes a colour already set by Kd, so it must come after Kd for
                        // the material.
                        if (colorMap.TryGetValue(currentMaterial, out var col) &&
                            float.TryParse(parts[1], NumberStyles.Float | NumberStyles.AllowThousands, ObjMeshFileProcessor.Inv, out var dVal))
                        {
                            // One minus the Tr value goes into alpha: 0.25 gives 191.
                            colorMap[currentMaterial] = new ColorModel(col.R, col.G, col.B, (byte)((1 - dVal) * 255));
                        }

                        break;

                    default:
                        break;
                }
            }
        }

        var materials = textureMap.Select(x =>
        {
            bool exists = ImportHelper.FindTextureFile(file, x.Value, out string path);
            colorMap.TryGetValue(x.Key, out var col);
            return new MeshMaterial(x.Key, path, exists, col);
        })
            .ToList();

        return new ValidateMeshFileResult(file, "Wavefront OBJ (.obj file)",
            new Index3D(1, 2, 3),
            new Vector3(1, 1, 1),
            materials);
    }

    /// <summary>
    /// Parses a sequence of string values representing color components and returns a color model if all components are
    /// valid floating-point numbers.
    /// </summary>
    /// <remarks>Each string value in the input sequence must represent a valid floating-point number,
    /// optionally in exponential format or with surrounding whitespace. The method expects exactly three numeric values
    /// corresponding to the red, green, and blue color components. If any value is not a valid number, or if the number
    /// of values is not three, the method returns null.</remarks>
    /// <param name="values">A sequence of strings to be parsed as floating-point numbers representing the red, green, and blue color
    /// components. Each string must represent a valid number.</param>
    /// <returns>A ColorModel representing the parsed color if all components are valid numbers; otherwise, null.</returns>
    private static ColorModel? ParseColor(IEnumerable<string> values)
    {
        // Tokens that cannot be parsed become NaN, so any bad token rejects the whole colour.
        var floats = values.Select(x => float.TryParse(x, NumberStyles.Float | NumberStyles.AllowThousands,
                    ObjMeshFileProcessor.Inv, out var val) ? val : float.NaN)
            .ToArray();

        if (floats.Length != 3 || floats.Any(float.IsNaN))
        {
            return null;
        }

        // Components are truncated, and values outside 0 to 1 do not stay within the byte range.
        return new((byte)(floats[0] * 255), (byte)(floats[1] * 255), (byte)(floats[2] * 255));
    }
}
