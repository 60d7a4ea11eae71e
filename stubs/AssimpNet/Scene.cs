// Stand-in for AssimpNet's scene classes: the meshes and materials of an imported file, as the
// validator and processor read them.
using System.Numerics;

namespace Assimp;

public sealed class Scene
{
    public List<Mesh> Meshes { get; } = new();

    public int MeshCount => Meshes.Count;

    public List<Material> Materials { get; } = new();

    public int MaterialCount => Materials.Count;

    // The format read here (PLY) embeds no texture: every texture is a file beside the mesh.
    public EmbeddedTexture? GetEmbeddedTexture(string filename) => null;
}

public sealed class EmbeddedTexture
{
    public byte[]? CompressedData { get; init; }
}

public sealed class Mesh
{
    public List<Vector3> Vertices { get; } = new();

    public List<Face> Faces { get; } = new();

    public int MaterialIndex { get; set; }

    public List<Vector3>[] TextureCoordinateChannels { get; } = [new(), new(), new(), new(), new(), new(), new(), new()];

    public bool HasTextureCoords(int channelIndex)
        => channelIndex >= 0 && channelIndex < TextureCoordinateChannels.Length && TextureCoordinateChannels[channelIndex].Count > 0;
}

public sealed class Face
{
    public List<int> Indices { get; } = new();

    public int IndexCount => Indices.Count;
}

public sealed class Material
{
    public string Name { get; set; } = string.Empty;

    public bool HasTextureDiffuse => !string.IsNullOrEmpty(TextureDiffuse.FilePath);

    public TextureSlot TextureDiffuse { get; set; }

    // A PLY file gives no material colour (its colours, if any, are per vertex).
    public bool HasColorDiffuse => false;

    public Vector4 ColorDiffuse => default;
}

public struct TextureSlot
{
    public string FilePath { get; set; }
}
