/*
 * Tests mesh file import in the Cores program's container. Each test writes OBJ, MTL, PLY or PNG
 * files into a temporary folder of its own. It then sends ValidateMeshFileCommand to learn the
 * format, index and materials, and ImportMeshFileCommand with the chosen name, meshes, units and
 * origin. The stored outcrop is read back from CoresRepository. xUnit creates a new instance for
 * each test, so the container and folder are per test, and Dispose removes both.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Import;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Cores.Application.Services;
using Xunit;

namespace Talneto.BaselineZ.Tests.MeshImport;

public sealed class MeshImportTests : IDisposable
{
    /// <summary>
    /// The Cores program's container for mesh import: Client.Core's module, which handles the mesh
    /// file commands, and the Cores application module, which stores the outcrop they send on.
    /// </summary>
    private sealed class Root : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<global::Talneto.BaselineZ.Client.Infrastructure.Module>();
            registration.Register<IBaselineZLogger, Logger>(Lifetime.Singleton);
            registration.Register<IApplicationInformation>(_ => new AppInfo(), Lifetime.Singleton);
            registration.AddModule<global::Talneto.BaselineZ.Client.Core.Module>();
            registration.AddModule<global::Talneto.BaselineZ.Cores.Application.Module>();
        }
    }

    private readonly IServiceContainer m_container = ContainerFactory.CreateContainer<Root>();
    /// <summary>
    /// The folder gets a "mesh-" prefix and a unique name, and Dispose deletes it with everything
    /// the test wrote.
    /// </summary>
    private readonly string m_folder = Directory.CreateTempSubdirectory("mesh-").FullName;

    private ICommandBus Bus => m_container.Resolve<ICommandBus>();

    public void Dispose()
    {
        m_container.Dispose();
        Directory.Delete(m_folder, true);
    }

    /// <summary>
    /// Takes the first unit whose symbol matches within the named template; First throws if the
    /// template has no such unit.
    /// </summary>
    private IUnitInfo Unit(string template, string symbol)
        => m_container.Resolve<IUnitSystemService>().FindTemplate(template).Units.First(x => x.Symbol == symbol);

    /// <summary>
    /// The full path is returned for the commands, while companion files such as the MTL are found
    /// by name next to the OBJ.
    /// </summary>
    private string Write(string name, string text)
    {
        var path = Path.Combine(m_folder, name);
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Four vertices (0,0,0), (10,0,0), (10,20,0) and (0,20,5), four corner texture coordinates and
    /// one face 1 2 3 under material rock; tests append further face lines.
    /// </summary>
    private const string Obj = "v 0 0 0\nv 10 0 0\nv 10 20 0\nv 0 20 5\nvt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\nusemtl rock\nf 1/1 2/2 3/3\n";

    [Fact]
    public async Task An_obj_file_is_validated_and_imported_as_an_outcrop_with_its_vertices_and_extent()
    {
        // The added face 1 3 4 brings in the fourth vertex, the only one with a non-zero Z.
        var file = Write("cliff.obj", Obj + "f 1/1 3/3 4/4\n");

        var (validation, found) = await Bus.SendAsync(new ValidateMeshFileCommand(file));
        Assert.False(validation.Failed);
        Assert.Equal("Wavefront OBJ (.obj file)", found.FormatName);

        // Distance in metres and depth in feet, with the origin moving X by 100 and Y by 200.
        var result = await Bus.SendAsync(new ImportMeshFileCommand(file)
        {
            Name = "Cliff",
            Index = found.Index,
            Meshes = [new("rock", ColorModel.White, null)],
            DistanceUnit = Unit(WellKnownTemplates.Distance, "m"),
            DepthUnit = Unit(WellKnownTemplates.Depth, "ft"),
            Origin = new(100, 200, 0)
        });

        Assert.False(result.Failed);
        var outcrop = Assert.Single(m_container.Resolve<CoresRepository>().Outcrops);
        var mesh = Assert.Single(outcrop.Data.Trimeshes);
        Assert.Equal("rock", mesh.Material);
        Assert.Equal(4, mesh.Trimesh.Vertices.Count);
        // Six indices are two triangles of three.
        Assert.Equal(6, mesh.Trimesh.Tris.Count);
        // Moved by the origin; Z, in feet, is turned to point down.
        Assert.Equal((100f, 110f), (mesh.Trimesh.Vertices.Min(v => v.X), mesh.Trimesh.Vertices.Max(v => v.X)));
        Assert.Equal((200f, 220f), (mesh.Trimesh.Vertices.Min(v => v.Y), mesh.Trimesh.Vertices.Max(v => v.Y)));
        // The vertex at Z 5 gives 5 × 0.3048 = 1.524 after the feet-to-metres step, negated to
        // -1.524; the check allows four decimal places.
        Assert.Equal(-1.524f, mesh.Trimesh.Vertices.Min(v => v.Z), 4);
        Assert.Equal(0f, mesh.Trimesh.Vertices.Max(v => v.Z));
    }

    [Fact]
    public async Task An_obj_face_that_names_a_missing_vertex_is_refused_and_nothing_is_stored()
    {
        // Vertex 9 does not exist, since the file declares only four.
        var file = Write("broken.obj", Obj + "f 1/1 3/3 9/4\n");

        var error = await Assert.ThrowsAsync<AggregateException>(() => Bus.SendAsync(new ImportMeshFileCommand(file)
        {
            Name = "Broken",
            Meshes = [new("rock", null, null)]
        }));
        // The failure arrives as an AggregateException holding exactly one
        // ArgumentOutOfRangeException.
        Assert.IsType<ArgumentOutOfRangeException>(Assert.Single(error.InnerExceptions));
        // A refused import leaves no partial outcrop behind.
        Assert.Empty(m_container.Resolve<CoresRepository>().Outcrops);
    }

    [Fact]
    public async Task An_obj_file_with_faces_without_texture_indices_and_an_opaque_material_is_imported()
    {
        // Kd 1 0 0 is pure red; the referenced rock.png is never written.
        Write("plain.mtl", "newmtl rock\nKd 1 0 0\nTr 0\nmap_Kd rock.png\n");
        // One face has no slashes, the other has vertex and normal indices with an empty texture
        // slot, so neither carries texture coordinates.
        var file = Write("plain.obj", "mtllib plain.mtl\nv 0 0 0\nv 10 0 0\nv 10 20 0\nv 0 20 5\nvn 0 0 1\nusemtl rock\nf 1 2 3\nf 1//1 3//1 4//1\n");

        var (_, found) = await Bus.SendAsync(new ValidateMeshFileCommand(file));
        // Tr 0 is no transparency: the colour stays opaque.
        Assert.Equal(new ColorModel(255, 0, 0, 255), Assert.Single(found.Materials).Color);

        var result = await Bus.SendAsync(new ImportMeshFileCommand(file)
        {
            Name = "Plain",
            Meshes = [new("rock", null, null)]
        });

        Assert.False(result.Failed);
        var mesh = Assert.Single(Assert.Single(m_container.Resolve<CoresRepository>().Outcrops).Data.Trimeshes);
        Assert.Equal(4, mesh.Trimesh.Vertices.Count);
        // OBJ's one-based faces 1 2 3 and 1 3 4 become zero-based indices 0 1 2 and 0 2 3.
        Assert.Equal([0, 1, 2, 0, 2, 3], mesh.Trimesh.Tris);
    }

    [Fact]
    public async Task An_obj_file_with_faces_before_its_first_material_and_no_mtl_file_is_imported()
    {
        // The inserted face 1 3 4 sits before usemtl, so it belongs to no material.
        var file = Write("early.obj", Obj.Replace("usemtl", "f 1/1 3/3 4/4\nusemtl"));
        var (_, found) = await Bus.SendAsync(new ValidateMeshFileCommand(file));

        var result = await Bus.SendAsync(new ImportMeshFileCommand(file)
        {
            Name = "Early",
            Meshes = [.. found.Materials.Select(x => new ImportMeshFileCommand.Mesh(x.Name, x.Color, x.TexturePath))]
        });

        Assert.False(result.Failed);
        var meshes = Assert.Single(m_container.Resolve<CoresRepository>().Outcrops).Data.Trimeshes;
        // The early face forms a mesh with an empty material name, stored before rock, and each
        // mesh holds one triangle.
        Assert.Equal([("", 3), ("rock", 3)], meshes.Select(x => (x.Material, x.Trimesh.Tris.Count)));
    }

    [Fact]
    public async Task Obj_texture_coordinates_of_one_stay_one_and_negative_ones_wrap_into_the_texture()
    {
        // The fifth texture coordinate, with U at -0.25, is used by the new face.
        var file = Write("edge.obj", Obj + "vt -0.25 0.5\nf 1/5 3/3 4/4\n");

        await Bus.SendAsync(new ImportMeshFileCommand(file) { Name = "Edge", Meshes = [new("rock", null, null)] });

        var mesh = Assert.Single(Assert.Single(m_container.Resolve<CoresRepository>().Outcrops).Data.Trimeshes);
        // Coordinates follow their first use by the faces: vt 1, 2 and 3 from the first face, then
        // vt 5 and vt 4; -0.25 + 1 gives 0.75, while the U of 1 stays 1 rather than wrapping to 0.
        Assert.Equal([(0f, 0f), (1f, 0f), (1f, 1f), (0.75f, 0.5f), (0f, 1f)], mesh.Uvs.Select(v => (v.X, v.Y)));
    }

    [Fact]
    public async Task A_ply_file_goes_through_assimp_with_its_texture()
    {
        using (var bitmap = new Bitmap(8, 8))
        {
            // The PLY's TextureFile comment names this file, so it must exist in the same folder
            // before validation.
            bitmap.Save(Path.Combine(m_folder, "rock.png"), ImageFormat.Png);
        }
        var file = Write("scan.ply", """
            ply
            format ascii 1.0
            comment TextureFile rock.png
            element vertex 3
            property float x
            property float y
            property float z
            property float s
            property float t
            element face 1
            property list uchar int vertex_indices
            end_header
            0 0 0 -0.25 0
            2 0 0 1.25 0
            0 3 1 0 1
            3 0 1 2

            """);

        var (validation, found) = await Bus.SendAsync(new ValidateMeshFileCommand(file));
        Assert.False(validation.Failed);
        // The import receives this index unchanged.
        Assert.Equal(new(1, 3, 2), found.Index);
        var material = Assert.Single(found.Materials);
        Assert.True(material.HasTexture);

        var result = await Bus.SendAsync(new ImportMeshFileCommand(file)
        {
            Name = "Scan",
            Index = found.Index,
            Meshes = [.. found.Materials.Select(x => new ImportMeshFileCommand.Mesh(x.Name, x.Color, x.TexturePath))],
            DistanceUnit = Unit(WellKnownTemplates.Distance, "m"),
            DepthUnit = Unit(WellKnownTemplates.Depth, "m")
        });

        Assert.False(result.Failed);
        var outcrop = Assert.Single(m_container.Resolve<CoresRepository>().Outcrops);
        var mesh = Assert.Single(outcrop.Data.Trimeshes);
        // The file's Y and Z swap places, and the new Z points down.
        Assert.Equal([(0f, 0f, 0f), (2f, 0f, 0f), (0f, 1f, -3f)], mesh.Trimesh.Vertices.Select(v => (v.X, v.Y, v.Z)));
        // 1.25 and -0.25 wrap into the texture; the edge at 1 stays at 1.
        Assert.Equal([(0.75f, 0f), (0.25f, 0f), (0f, 1f)], mesh.Uvs.Select(v => (v.X, v.Y)));
        // The PNG is stored once with the outcrop, and the mesh refers to it.
        var texture = Assert.Single(outcrop.Textures);
        Assert.NotEmpty(texture.Data);
        Assert.NotNull(mesh.Texture);
    }
}
