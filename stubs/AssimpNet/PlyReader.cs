// Stand-in for AssimpNet's PLY importer: reads ASCII PLY ("format ascii 1.0") with one vertex
// element (x, y, z; texture coordinates as s/t, u/v or texture_u/texture_v) and one face element
// (a list property vertex_indices or vertex_index). A "comment TextureFile <name>" line names the
// diffuse texture. The file becomes one mesh with one material. Binary PLY is refused.
using System.Globalization;
using System.Numerics;

namespace Assimp;

internal static class PlyReader
{
    private sealed record Element(string Name, int Count, List<string> Properties, List<bool> IsList);

    public static Scene Read(TextReader reader, bool triangulate)
    {
        if (reader.ReadLine()?.Trim() != "ply")
        {
            throw new FormatException("the file does not start with 'ply'");
        }

        var elements = new List<Element>();
        var material = new Material();

        for (var line = reader.ReadLine(); ; line = reader.ReadLine())
        {
            if (line is null)
            {
                throw new EndOfStreamException("the header has no end_header");
            }

            var words = line.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }

            switch (words[0])
            {
                case "end_header":
                    goto Body;
                // Binary PLY gives a FormatException here, while Assimp's PLY importer also reads
                // binary little- and big-endian files.
                case "format" when words.Length < 2 || words[1] != "ascii":
                    throw new FormatException($"only ASCII PLY is read, not '{line.Trim()}'");
                case "comment" when words.Length > 2 && words[1] == "TextureFile":
                    material.TextureDiffuse = new TextureSlot { FilePath = line.Trim().Substring(line.Trim().IndexOf("TextureFile", StringComparison.Ordinal) + 11).Trim() };
                    break;
                case "element":
                    elements.Add(new Element(words[1], int.Parse(words[2], CultureInfo.InvariantCulture), new(), new()));
                    break;
                case "property":
                    elements[^1].Properties.Add(words[^1]);
                    elements[^1].IsList.Add(words[1] == "list");
                    break;
            }
        }

    Body:
        var mesh = new Mesh { MaterialIndex = 0 };

        foreach (var element in elements)
        {
            for (var i = 0; i < element.Count; i++)
            {
                var values = (reader.ReadLine() ?? throw new EndOfStreamException($"the file ends inside the element {element.Name}"))
                    .Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => double.Parse(x, CultureInfo.InvariantCulture))
                    .ToArray();

                if (element.Name == "vertex")
                {
                    ReadVertex(element, values, mesh);
                }
                else if (element.Name == "face")
                {
                    ReadFace(element, values, mesh, triangulate);
                }
            }
        }

        if (mesh.TextureCoordinateChannels[0].Count != 0 && mesh.TextureCoordinateChannels[0].Count != mesh.Vertices.Count)
        {
            throw new FormatException("some vertices have texture coordinates and others not");
        }

        // The scene holds only meshes and materials, whereas Assimp also builds a node hierarchy
        // under a root node that places the mesh.
        var scene = new Scene();
        scene.Meshes.Add(mesh);
        scene.Materials.Add(material);
        return scene;
    }

    /// <summary>
    /// Only positions and texture coordinates are kept here, so normals and vertex colours, which
    /// Assimp's importer also reads, are dropped.
    /// </summary>
    private static void ReadVertex(Element element, double[] values, Mesh mesh)
    {
        float Get(params string[] names)
        {
            var index = element.Properties.FindIndex(names.Contains);
            return index < 0 ? float.NaN : (float)values[index];
        }

        var position = new Vector3(Get("x"), Get("y"), Get("z"));
        if (float.IsNaN(position.X) || float.IsNaN(position.Y) || float.IsNaN(position.Z))
        {
            throw new FormatException("a vertex lacks x, y or z");
        }

        mesh.Vertices.Add(position);

        var u = Get("s", "u", "texture_u");
        var v = Get("t", "v", "texture_v");
        if (!float.IsNaN(u) && !float.IsNaN(v))
        {
            mesh.TextureCoordinateChannels[0].Add(new Vector3(u, v, 0));
        }
    }

    private static void ReadFace(Element element, double[] values, Mesh mesh, bool triangulate)
    {
        // Values before the index list belong to other (scalar) properties of the face.
        var position = 0;
        for (var p = 0; p < element.Properties.Count; p++)
        {
            var count = element.IsList[p] ? (int)values[position] + 1 : 1;
            if (element.Properties[p] is "vertex_indices" or "vertex_index")
            {
                var indices = values.Skip(position + 1).Take(count - 1).Select(x => (int)x).ToList();
                if (indices.Count != count - 1 || indices.Any(x => x < 0 || x >= mesh.Vertices.Count))
                {
                    throw new FormatException($"face {mesh.Faces.Count} refers to a vertex that does not exist");
                }

                AddFace(mesh, indices, triangulate);
                return;
            }

            position += count;
        }
    }

    private static void AddFace(Mesh mesh, List<int> indices, bool triangulate)
    {
        if (!triangulate || indices.Count <= 3)
        {
            var face = new Face();
            face.Indices.AddRange(indices);
            mesh.Faces.Add(face);
            return;
        }

        // A polygon becomes a fan of triangles around its first corner.
        for (var i = 1; i + 1 < indices.Count; i++)
        {
            var face = new Face();
            face.Indices.AddRange([indices[0], indices[i], indices[i + 1]]);
            mesh.Faces.Add(face);
        }
    }
}
