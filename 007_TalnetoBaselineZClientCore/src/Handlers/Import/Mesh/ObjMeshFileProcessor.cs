/*
 * Reads a Wavefront OBJ file and turns it into an import command that carries one trimesh and one
 * optional texture per material. Process streams the split lines from ParseObjFile, transforms
 * vertex positions, wraps uv coordinates and groups faces under the current usemtl material. Each
 * group is then built in parallel into a mesh whose vertices are the distinct position and uv
 * pairs its triangles use. Its colour and texture come from the command's mesh settings, matched
 * by material name. Normal lines fall through the switch unused, and only the first three corners
 * of a face are read.
 */
using System.Drawing;
using System.Globalization;
using System.Numerics;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Data.Geometry.Unity;
using TrimeshT = Talneto.BaselineZ.Data.Geometry.Unity.TrimeshT;

namespace Talneto.BaselineZ.Client.Core.Handlers.Import.Mesh;

internal sealed class ObjMeshFileProcessor
{
    /// <summary>
    /// Space and tab are the only separators, and empty entries are removed, so runs of whitespace
    /// act as one.
    /// </summary>
    public static readonly char[] Seperators = { ' ', '\t' };
    /// <summary>
    /// Allows sign, decimal point, thousands separators and exponent, so "-1.5e-3" parses; paired
    /// with Inv, the decimal separator is always '.'.
    /// </summary>
    public const NumberStyles Ns = NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent;
    public static readonly IFormatProvider Inv = CultureInfo.InvariantCulture;

    public static ImportOutcropMeshCommand Process(Matrix4x4 transform, IBaselineZLogger logger, ImportMeshFileCommand command)
    {
        // Stays -1 until the first usemtl or face, then indexes both triangles and the insertion
        // position of its name in materials.
        var matIndex = -1;
        var nodes = new List<float3T>();
        var uvs = new List<float2T>();
        var materials = new Dictionary<string, int>(StringComparer.Ordinal);
        var triangles = new List<List<ObjTriangle>>();
        foreach (var record in ParseObjFile(command.FileName))
        {
            var type = record[0];
            switch (type)
            {
                case "v":
                    // Vertex lines with fewer than three coordinates are skipped, and extra values
                    // after the third are ignored.
                    if (record.Length < 4)
                        continue;
                    // Vector3.Transform applies the whole matrix, translation included, before the
                    // value is converted for the target coordinate system.
                    var vertex = Vector3.Transform(new Vector3(
                        float.Parse(record[1], Ns, Inv),
                        float.Parse(record[2], Ns, Inv),
                        float.Parse(record[3], Ns, Inv)), transform);
                    var v = ImportHelper.GetFloat3T(vertex, command.Index, true);
                    nodes.Add(v);
                    break;
                case "vt":
                    if (record.Length < 3)
                        continue;
                    var uv = new float2T
                    {
                        X = ImportHelper.WrapUv(float.Parse(record[1], Ns, Inv)),
                        Y = ImportHelper.WrapUv(float.Parse(record[2], Ns, Inv))
                    };
                    uvs.Add(uv);
                    break;
                case "usemtl":
                    // A name seen before selects its existing group, so faces under the same
                    // usemtl in separate blocks end up in one mesh; a new name gets the next index
                    // and a new list, keeping materials and triangles aligned.
                    if (!materials.TryGetValue(record[1], out matIndex))
                    {
                        matIndex = materials.Count;
                        materials.Add(record[1], matIndex);
                        triangles.Add(new List<ObjTriangle>());
                    }
                    break;
                case "f":
                    if (record.Length < 4)
                        continue;
                    // Only corners 1 to 3 are parsed, so "f 1 2 3 4" yields just the triangle
                    // 1-2-3.
                    var t = ObjTriangle.Parse(record[1], record[2], record[3]);
                    // Faces before the first usemtl go to a material without a name.
                    if (matIndex < 0)
                    {
                        matIndex = materials.Count;
                        materials.Add(string.Empty, matIndex);
                        triangles.Add(new List<ObjTriangle>());
                    }

                    triangles[matIndex].Add(t);
                    break;
            }
        }

        logger.InfoMessage($"Outcrop file '{command.FileName}' loaded");
        logger.InfoMessage($"   #vertices = {nodes.Count}");
        var ntri = 0;
        for (var i = 0; i < triangles.Count; i++)
        {
            var t = triangles[i];
            ntri += t.Count;
            // ElementAt(i) supplies the name for group i, the same pairing the parallel loop below
            // uses.
            logger.InfoMessage($"   #triangles[{materials.ElementAt(i).Key}] = {t.Count}");
        }

        logger.InfoMessage($"   #triangles total = {ntri}");
        logger.InfoMessage($"Imported outcrop #Nodes = {nodes.Count} #Triangles = {ntri} #materials = {triangles.Count} #UVs = {uvs.Count} ");

        var tmCount = triangles.Count;
        var trimeshes = new OutcropTrimeshT[tmCount];
        var textures = new TextureData[tmCount];
        // Each iteration writes only slot m of trimeshes and textures and only reads the shared
        // lists, so both arrays stay in material order whatever order the tasks finish in.
        Parallel.For(0, tmCount, m =>
        {
            var tris = triangles[m];
            var mesh = CreateTrimeshT(materials.ElementAt(m).Key, tris, nodes, uvs);
            logger.InfoMessage($"Trimesh created: {mesh.Material} #Nodes = {mesh.Trimesh.Vertices.Count} #Triangles = {mesh.Trimesh.Tris.Count / 3}");
            // The settings are found by material name: the list holds only the mtl file's textured
            // materials, in its order, and a material not in it gets no colour and no texture.
            var settings = command.Meshes.FirstOrDefault(x => x.Name == mesh.Material);
            mesh.Color = settings?.Color.ToColorT();
            trimeshes[m] = mesh;
            // Null when the material has no settings, the texture file is missing, or it cannot be
            // loaded.
            textures[m] = ReadImageData(mesh, settings?.Texture, command.Compression);
        });

        var outcrop = new OutcropT
        {
            Trimeshes = trimeshes.ToList()
        };

        return new ImportOutcropMeshCommand(command, outcrop, textures.ToList());
    }

    private static OutcropTrimeshT CreateTrimeshT(string material, List<ObjTriangle> triangles, List<float3T> nodes, List<float2T> uvs)
    {
        var mesh = new OutcropTrimeshT
        {
            Material = material,
            Uvs = [],
            Trimesh = new TrimeshT
            {
                Tris = [],
                Vertices = []
            }
        };

        // Maps an OBJ position index and OBJ uv index to a mesh-local vertex id, so one position
        // used with two uvs becomes two vertices: corners 5/2, 5/3, 5/2 give ids 0, 1, 0.
        var dictId = new Dictionary<(int, int), int>(uvs.Count);
        var id = 0;
        foreach (var (Ids, Uvs) in triangles)
        {
            var tris = new int[3];
            for (var i = 0; i < 3; i++)
            {
                //Scan if vertex already exists
                var vId = Uvs[i];
                var key = (Ids[i], vId);
                if (!dictId.TryGetValue(key, out var newId))
                {
                    //Vertex doesn't exist: Add vertex
                    var node = nodes[Ids[i] - 1];
                    mesh.Trimesh.Vertices.Add(node);

                    // A uv index of 0 means the corner gave no uv, so it gets a default float2T.
                    var uv = vId > 0 ? uvs[vId - 1] : new float2T();
                    mesh.Uvs.Add(uv);

                    newId = id++;
                    dictId[key] = newId;
                }

                tris[i] = newId;
            }

            // Tris is a flat list of three ids per triangle, which is why the log divides its
            // count by 3.
            mesh.Trimesh.Tris.AddRange(tris);
        }

        return mesh;
    }

    private static TextureData? ReadImageData(OutcropTrimeshT mesh, string fileName, MaxTextureSize compression)
    {
        // A null or absent path gives no texture.
        if (!File.Exists(fileName))
            return null;

        try
        {
            // The image is disposed once converted; any exception while loading or converting
            // yields null, so a bad texture leaves the mesh untextured instead of failing the
            // import.
            using var img = Image.FromFile(fileName);
            var result = ImportHelper.GetTextureData(mesh, img, compression);

            return result;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Reads the wavefront file line by line and splits it by whitespace into columns
    /// </summary>
    /// <param name="fileName">Path to the wavefront file</param>
    /// <returns>List of line splits: [0] is the instruction type (usually v for vertex (location), vn for normal (orientation), vt for texture coordinates (uv), f for triangles), [1..] are the arguments</returns>
    public static IEnumerable<string[]> ParseObjFile(string fileName)
    {
        //split whitespace characters and filter empty entries
        foreach (var l in File.ReadLines(fileName))
        {
            //Skip comments and empty lines
            var i = 0;
            while (i < l.Length && (l[i] == ' ' || l[i] == '\t')) i++;

            // Blank lines and lines whose first non-whitespace character is '#' are dropped.
            if (i < l.Length && l[i] != '#')
            {
                //split line by whitespace and remove empty entries
                var split = l.Split(Seperators, StringSplitOptions.RemoveEmptyEntries);

                // Dropping lines with only a keyword guarantees record[1] exists, which lets the
                // usemtl case read it without a length check.
                if (split.Length < 2)
                {
                    continue;
                }

                // Lines are yielded lazily, so the file is read while Process enumerates.
                yield return split;
            }
        }
    }

    private record struct ObjTriangle(int[] Ids, int[] Uvs)
    {
        public static ObjTriangle Parse(string id1String, string id2String, string id3String)
        {
            var t1 = GetTriangleId(id1String);
            var t2 = GetTriangleId(id2String);
            var t3 = GetTriangleId(id3String);
            return new ObjTriangle([t1.v, t2.v, t3.v], [t1.t, t2.t, t3.t]);
        }

        private static (int v, int t) GetTriangleId(string id)
        {
            // Handles v, v/t, v//n and v/t/n: "7/3/2" gives (7, 3), while "7//2" and "7" give (7,
            // 0); the normal index is ignored.
            var triangleIds = id.Split('/');
            if (triangleIds.Length == 0) return (-1, -1);

            var vertexIndex = Convert.ToInt32(triangleIds[0]);
            var textureIndex = triangleIds.Length > 1 && triangleIds[1].Length > 0 ? Convert.ToInt32(triangleIds[1]) : 0;

            return new ValueTuple<int, int>(vertexIndex, textureIndex);
        }
    }
}
