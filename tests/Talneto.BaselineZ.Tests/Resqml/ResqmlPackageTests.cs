/*
 * Builds a small RESQML 2.0 package in a temp folder, holding a CRS, a triangulated horizon, a
 * 2x1x1 IJK grid and two cell properties on it. It opens the package with ResqmlReaderV201 over a
 * RaftRepository. The first test reads the opened repository through object, relation, value,
 * grid, property and trimesh helpers, each built from the repository and helpers made before it.
 * The second test leaves out the .h5 file and expects the open to fail and leave the repository
 * empty. WritePackage reuses the XML fragments of ResqmlPartsTests and writes the content types,
 * relationships and arrays that the helpers follow.
 */
using System.IO.Compression;
using PureHDF;
using resqml.v201;
using Talneto.BaselineZ.Formats.Application.Resqml.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using Xunit;

namespace Talneto.BaselineZ.Tests.Resqml;

/// <summary>
/// Packages are written here as other exchange tools write them: parts at the package root, one
/// relationship file per part under _rels, arrays in the .h5 file beside the .epc.
/// </summary>
public sealed class ResqmlPackageTests : IDisposable
{
    private const string Crs = "00000000-0000-0000-0000-000000000001";
    private const string Tri = "00000000-0000-0000-0000-000000000002";
    private const string Grid = "00000000-0000-0000-0000-000000000003";
    private const string Poro = "00000000-0000-0000-0000-000000000004";
    private const string Facies = "00000000-0000-0000-0000-000000000005";

    /// <summary>
    /// Created per test instance and removed with everything in it by Dispose.
    /// </summary>
    private readonly DirectoryInfo m_folder = Directory.CreateTempSubdirectory("resqml-epc");

    public void Dispose() => m_folder.Delete(true);

    [Fact]
    public void An_opened_package_gives_its_objects_relations_and_arrays()
    {
        var repository = new RaftRepository();
        var changes = new List<IResqmlStoreV201?>();
        // Records every store the repository announces, so the test can check that opening raises
        // exactly one change.
        repository.ResqmlStoreChanged.Subscribe(changes.Add);
        var epc = WritePackage(withArrays: true);

        var store = new ResqmlReaderV201(repository).Open(epc);

        try
        {
            Assert.Same(store, Assert.Single(changes));
            // The array file is expected beside the .epc, found by swapping the extension.
            Assert.Equal(Path.ChangeExtension(epc, ".h5"), repository.Hd5FilePath);
            var objects = new AbstractObjectHelper(repository);
            // Order sorts the uuids, and the constants are listed in that sorted order since they
            // differ only in their last digit.
            Assert.Equal(new[] { Crs, Tri, Grid, Poro, Facies }, objects.AbstractObjects.Select(x => x.uuid).Order());
            var grid = objects.Get<obj_IjkGridRepresentation>(Grid);

            var relations = new RelationsHelper(repository);
            var properties = relations.GetRelatedFromSelf<AbstractValuesProperty>(Grid).ToList();
            // Porosity comes before facies, which is also the order of the grid's relationship
            // entries.
            Assert.Equal(new[] { Poro, Facies }, properties.Select(x => x.uuid));
            var poro = properties[0];
            // From the other side, the CRS is found as the target of the triangulated set's and
            // the grid's relationship files.
            Assert.Equal(new[] { Tri, Grid }, relations.GetRelatedFromOther<AbstractObject>(Crs).Select(x => x.uuid).Order());

            var values = new ValuesHelper(repository);
            var firp = new FirpHelper(repository, relations);
            var grids = new GridHelper(repository, firp, values);
            var dimensions = grids.ReadGridDimensions(grid);
            Assert.Equal((2, 1, 1), (dimensions.Ni, dimensions.Nj, dimensions.Nk));
            // The defined-cell array {1, 0} becomes one flag per cell in I.
            Assert.Equal(new[] { true, false }, grids.GetActnums(grid));
            // Index [1, 5] is layer k = 1 and the last of six pillars: x = 5 % 3 * 100 = 200, y =
            // 5 / 3 * 100 = 100, z = 1000 + 10 = 1010, as written by WritePackage.
            Assert.Equal(new[] { 200d, 100d, 1010d }, Enumerable.Range(0, 3).Select(c => grids.ReadIjkGridGeometryPoints3(grid)[1, 5, c]));
            Assert.Equal(properties, grids.GetProperties(grid));
            var porosity = new PropertyHelper(relations, values, objects).ReadPropertyValuesFloat(poro, dimensions);
            // The stored values {{{0.25, 0.3}}} come back with the last index stepping over the
            // two cells in I.
            Assert.Equal((0.25f, 0.3f), (porosity[0, 0, 0], porosity[0, 0, 1]));

            var tri = objects.Get<obj_TriangulatedSetRepresentation>(Tri);
            var trimesh = new TrimeshHelper(repository, firp);
            // Triangles and nodes come back exactly as stored under /RESQML/tri.
            Assert.Equal(new uint[,] { { 0, 1, 2 }, { 1, 3, 2 } }, trimesh.GetTriangles(tri, tri.TrianglePatch[0]));
            Assert.Equal(new double[,] { { 0, 0, 5 }, { 10, 0, 5 }, { 0, 10, 6 }, { 10, 10, 6 } }, trimesh.GetNodes(tri, tri.TrianglePatch[0]));
        }
        finally
        {
            // The store's temp folder lies outside m_folder, so Dispose would not remove it.
            Directory.Delete(store.TempFilePath, true);
        }
    }

    [Fact]
    public void A_package_without_its_array_file_is_refused()
    {
        var repository = new RaftRepository();
        var epc = WritePackage(withArrays: false);

        var error = Assert.Throws<InvalidOperationException>(() => new ResqmlReaderV201(repository).Open(epc));

        // The message must name the missing hd5 file, and the failed open must leave no store and
        // no package path set.
        Assert.Contains("hd5", error.Message);
        Assert.Null(repository.Resqml);
        Assert.Equal("", repository.EpcFilePath);
        // No store is returned to give TempFilePath, so the folder under the temp path named after
        // the package is deleted directly; Directory.Delete throws if it is absent, so the test
        // also expects it to exist.
        Directory.Delete(Path.Combine(Path.GetTempPath(), "Raft", Path.GetFileNameWithoutExtension(epc)), true);
    }

    internal string WritePackage(bool withArrays)
    {
        var epc = Path.Combine(m_folder.FullName, Guid.NewGuid() + ".epc");
        // Property points at the triangulated set's uuid; swapping in the grid's uuid and adding a
        // ContentType makes it a property of the grid.
        var onGrid = ResqmlPartsTests.Property.Replace(Tri, Grid).Replace("<resqml2:SupportingRepresentation>",
            "<resqml2:SupportingRepresentation><eml:ContentType>application/x-resqml+xml;version=2.0;type=obj_IjkGridRepresentation</eml:ContentType>");
        // Keys follow Part(), obj_{type}_{uuid}.xml; the facies body reuses the grid property with
        // an integer array type and its own array path.
        var parts = new Dictionary<string, string>
        {
            [Part("LocalDepth3dCrs", Crs)] = string.Format(ResqmlPartsTests.Head, "LocalDepth3dCrs", Crs, "Local CRS") + ResqmlPartsTests.Crs + "</resqml2:LocalDepth3dCrs>",
            [Part("TriangulatedSetRepresentation", Tri)] = string.Format(ResqmlPartsTests.Head, "TriangulatedSetRepresentation", Tri, "Horizon") +
                ResqmlPartsTests.Triangles + "</resqml2:TriangulatedSetRepresentation>",
            [Part("IjkGridRepresentation", Grid)] = string.Format(ResqmlPartsTests.Head, "IjkGridRepresentation", Grid, "Grid") +
                "<resqml2:Nk>1</resqml2:Nk><resqml2:Ni>2</resqml2:Ni><resqml2:Nj>1</resqml2:Nj><resqml2:Geometry>" +
                $"<resqml2:LocalCrs><eml:UUID>{Crs}</eml:UUID></resqml2:LocalCrs><resqml2:Points xsi:type=\"resqml2:Point3dHdf5Array\"><resqml2:Coordinates>" +
                "<eml:PathInHdfFile>/RESQML/grid/points</eml:PathInHdfFile></resqml2:Coordinates></resqml2:Points>" +
                "<resqml2:CellGeometryIsDefined xsi:type=\"resqml2:BooleanHdf5Array\"><resqml2:Values><eml:PathInHdfFile>/RESQML/grid/defined</eml:PathInHdfFile>" +
                "</resqml2:Values></resqml2:CellGeometryIsDefined><resqml2:KDirection>down</resqml2:KDirection><resqml2:PillarShape>vertical</resqml2:PillarShape>" +
                "<resqml2:GridIsRighthanded>false</resqml2:GridIsRighthanded></resqml2:Geometry></resqml2:IjkGridRepresentation>",
            [Part("ContinuousProperty", Poro)] = string.Format(ResqmlPartsTests.Head, "ContinuousProperty", Poro, "Porosity") + onGrid +
                "<resqml2:MinimumValue>0.25</resqml2:MinimumValue><resqml2:MaximumValue>0.3</resqml2:MaximumValue>" + "</resqml2:ContinuousProperty>",
            [Part("DiscreteProperty", Facies)] = string.Format(ResqmlPartsTests.Head, "DiscreteProperty", Facies, "Facies") +
                onGrid.Replace("Double", "Integer").Replace("/RESQML/poro", "/RESQML/facies") + "</resqml2:DiscreteProperty>",
        };
        // Relationships listed by source part; the CRS has no file of its own and is reached only
        // from the other side.
        var rels = new Dictionary<string, (string Uuid, string Type)[]>
        {
            [Part("TriangulatedSetRepresentation", Tri)] = [(Crs, "LocalDepth3dCrs")],
            [Part("IjkGridRepresentation", Grid)] = [(Crs, "LocalDepth3dCrs"), (Poro, "ContinuousProperty"), (Facies, "DiscreteProperty")],
            [Part("ContinuousProperty", Poro)] = [(Grid, "IjkGridRepresentation")],
            [Part("DiscreteProperty", Facies)] = [(Grid, "IjkGridRepresentation")],
        };

        // The archive is disposed before the .h5 file is written, which completes the zip on disk.
        using (var zip = ZipFile.Open(epc, ZipArchiveMode.Create))
        {
            // Content types are derived from part names: for obj_IjkGridRepresentation_{uuid}.xml,
            // Split('_') yields obj and IjkGridRepresentation, since the uuid holds hyphens and no
            // underscores.
            Write(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                string.Concat(parts.Keys.Select(x => $"<Override PartName=\"/{x}\" ContentType=\"application/x-resqml+xml;version=2.0;type={x.Split('_')[0]}_{x.Split('_')[1]}\"/>")) +
                "</Types>");
            Write(zip, "_rels/.rels", Rels(("CoreProperties", "http://schemas.openxmlformats.org/package/2006/relationships/metadata/core-properties", "docProps/core.xml")));
            foreach (var (part, xml) in parts)
            {
                Write(zip, part, xml);
            }

            foreach (var (part, targets) in rels)
            {
                // Ids get a leading underscore because an XML ID may not start with a digit, as
                // every uuid here does.
                Write(zip, "_rels/" + part + ".rels", Rels(targets.Select(x => ("_" + x.Uuid, "http://schemas.energistics.org/package/2012/relationships/destinationObject", Part(x.Type, x.Uuid))).ToArray()));
            }
        }

        if (withArrays)
        {
            // Two layers of six pillar points, the 3 x 2 corners of a 2 x 1 grid; pillar p sits at
            // x = p % 3 * 100, y = p / 3 * 100, so p = 4 gives (100, 100), and layer k adds k * 10
            // to a depth of 1000.
            var points = new double[2, 6, 3];
            for (int k = 0; k < 2; k++)
            for (int p = 0; p < 6; p++)
            {
                (points[k, p, 0], points[k, p, 1], points[k, p, 2]) = (p % 3 * 100, p / 3 * 100, 1000 + k * 10);
            }

            // Dataset paths match the PathInHdfFile values in the XML; "defined" and both property
            // arrays are shaped 1 x 1 x 2 with the two cells last.
            new H5File
            {
                ["RESQML"] = new H5Group
                {
                    ["tri"] = new H5Group
                    {
                        ["points"] = new double[,] { { 0, 0, 5 }, { 10, 0, 5 }, { 0, 10, 6 }, { 10, 10, 6 } },
                        ["triangles"] = new uint[,] { { 0, 1, 2 }, { 1, 3, 2 } },
                    },
                    ["grid"] = new H5Group
                    {
                        ["points"] = points,
                        ["defined"] = new byte[,,] { { { 1, 0 } } },
                    },
                    ["poro"] = new double[,,] { { { 0.25, 0.3 } } },
                    ["facies"] = new int[,,] { { { 1, 2 } } },
                },
            }.Write(Path.ChangeExtension(epc, ".h5"));
        }

        return epc;
    }

    private static string Part(string type, string uuid) => $"obj_{type}_{uuid}.xml";

    private static string Rels(params (string Id, string Type, string Target)[] items) =>
        "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
        string.Concat(items.Select(x => $"<Relationship Id=\"{x.Id}\" Type=\"{x.Type}\" Target=\"{x.Target}\"/>")) + "</Relationships>";

    private static void Write(ZipArchive zip, string name, string text)
    {
        // Disposing the writer flushes and closes the entry; in Create mode a ZipArchive allows
        // only one entry to be open at a time.
        using var writer = new StreamWriter(zip.CreateEntry(name).Open());
        writer.Write(text);
    }
}
