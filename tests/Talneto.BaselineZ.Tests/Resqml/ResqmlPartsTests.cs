/*
 * Covers single RESQML parts and the HDF5 reads beneath them without a whole package. It
 * deserialises content items from loose XML files, reads a dataset that fails and must release its
 * file, reads the split pillars of a faulted IJK grid, and reads a wellbore trajectory geometry.
 * The XML fragments are built from Head plus a body plus a closing tag and are shared with
 * ResqmlPackageTests. Arrays is a minimal IRaftRepository that points the helpers at a given .h5
 * file, and Whole selects every cell of the test grid.
 */
using PureHDF;
using resqml.v201;
using resqml.v201.contenttypes;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Formats.Application.Resqml.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using Xunit;

namespace Talneto.BaselineZ.Tests.Resqml;

public class ResqmlPartsTests
{
    /// <summary>
    /// Format string: {0} is the element and obj_ type name, {1} the uuid, {2} the citation title;
    /// the root element is left open, so callers append a body and the closing tag.
    /// </summary>
    internal const string Head =
        "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<resqml2:{0} xmlns:resqml2=\"http://www.energistics.org/energyml/data/resqmlv2\" " +
        "xmlns:eml=\"http://www.energistics.org/energyml/data/commonv2\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
        "xsi:type=\"resqml2:obj_{0}\" schemaVersion=\"2.0\" uuid=\"{1}\"><eml:Citation><eml:Title>{2}</eml:Title>" +
        "<eml:Originator>test</eml:Originator><eml:Creation>2024-01-02T03:04:05Z</eml:Creation><eml:Format>test</eml:Format></eml:Citation>";

    /// <summary>
    /// Body of a LocalDepth3dCrs; the first test reads back its offsets, rotation, axis order,
    /// units and both CRS kinds.
    /// </summary>
    internal const string Crs =
        "<resqml2:YOffset>6500000</resqml2:YOffset><resqml2:ZOffset>0</resqml2:ZOffset>" +
        "<resqml2:ArealRotation uom=\"rad\">0.25</resqml2:ArealRotation><resqml2:ProjectedAxisOrder>easting northing</resqml2:ProjectedAxisOrder>" +
        "<resqml2:ProjectedUom>m</resqml2:ProjectedUom><resqml2:VerticalUom>m</resqml2:VerticalUom><resqml2:XOffset>420000</resqml2:XOffset>" +
        "<resqml2:ZIncreasingDownward>true</resqml2:ZIncreasingDownward>" +
        "<resqml2:VerticalCrs xsi:type=\"eml:VerticalUnknownCrs\"><eml:Unknown>MSL</eml:Unknown></resqml2:VerticalCrs>" +
        "<resqml2:ProjectedCrs xsi:type=\"eml:ProjectedCrsEpsgCode\"><eml:EpsgCode>23031</eml:EpsgCode></resqml2:ProjectedCrs>";

    /// <summary>
    /// One patch of two triangles over four nodes with arrays under /RESQML/tri, its geometry tied
    /// to the uuid the package test gives its CRS.
    /// </summary>
    internal const string Triangles =
        "<resqml2:RepresentedInterpretation><eml:ContentType>application/x-resqml+xml;version=2.0;type=obj_HorizonInterpretation</eml:ContentType>" +
        "<eml:Title>Top</eml:Title><eml:UUID>00000000-0000-0000-0000-00000000000a</eml:UUID></resqml2:RepresentedInterpretation>" +
        "<resqml2:SurfaceRole>map</resqml2:SurfaceRole><resqml2:TrianglePatch><resqml2:PatchIndex>0</resqml2:PatchIndex><resqml2:Count>2</resqml2:Count>" +
        "<resqml2:NodeCount>4</resqml2:NodeCount><resqml2:Triangles xsi:type=\"resqml2:IntegerHdf5Array\"><resqml2:NullValue>-1</resqml2:NullValue>" +
        "<resqml2:Values><eml:PathInHdfFile>/RESQML/tri/triangles</eml:PathInHdfFile></resqml2:Values></resqml2:Triangles>" +
        "<resqml2:Geometry xsi:type=\"resqml2:PointGeometry\"><resqml2:LocalCrs><eml:UUID>00000000-0000-0000-0000-000000000001</eml:UUID></resqml2:LocalCrs>" +
        "<resqml2:Points xsi:type=\"resqml2:Point3dHdf5Array\"><resqml2:Coordinates><eml:PathInHdfFile>/RESQML/tri/points</eml:PathInHdfFile>" +
        "</resqml2:Coordinates></resqml2:Points></resqml2:Geometry></resqml2:TrianglePatch>";

    /// <summary>
    /// A cell property with one value per element, supported by the uuid the tests give the
    /// triangulated set, with values at /RESQML/poro.
    /// </summary>
    internal const string Property =
        "<resqml2:Count>1</resqml2:Count><resqml2:IndexableElement>cells</resqml2:IndexableElement>" +
        "<resqml2:SupportingRepresentation><eml:UUID>00000000-0000-0000-0000-000000000002</eml:UUID></resqml2:SupportingRepresentation>" +
        "<resqml2:PropertyKind xsi:type=\"resqml2:StandardPropertyKind\"><resqml2:Kind>porosity</resqml2:Kind></resqml2:PropertyKind>" +
        "<resqml2:PatchOfValues><resqml2:RepresentationPatchIndex>0</resqml2:RepresentationPatchIndex><resqml2:Values xsi:type=\"resqml2:DoubleHdf5Array\">" +
        "<resqml2:Values><eml:PathInHdfFile>/RESQML/poro</eml:PathInHdfFile></resqml2:Values></resqml2:Values></resqml2:PatchOfValues>" +
        "<resqml2:UOM>m3/m3</resqml2:UOM>";

    [Fact]
    public void Content_items_deserialize_resqml_parts_into_their_schema_classes_and_skip_other_parts()
    {
        var folder = Directory.CreateTempSubdirectory("resqml-parts");
        try
        {
            File.WriteAllText(Path.Combine(folder.FullName, "crs.xml"),
                string.Format(Head, "LocalDepth3dCrs", "00000000-0000-0000-0000-000000000001", "Local CRS") + Crs + "</resqml2:LocalDepth3dCrs>");
            File.WriteAllText(Path.Combine(folder.FullName, "tri.xml"),
                string.Format(Head, "TriangulatedSetRepresentation", "00000000-0000-0000-0000-000000000002", "Horizon") + Triangles +
                "</resqml2:TriangulatedSetRepresentation>");
            File.WriteAllText(Path.Combine(folder.FullName, "poro.xml"),
                string.Format(Head, "ContinuousProperty", "00000000-0000-0000-0000-000000000003", "Porosity") + Property + "</resqml2:ContinuousProperty>");
            // Only the three resqml+xml overrides are expected to produce items; the default xml
            // type and the eml external-part reference, whose file is never written, must be
            // skipped.
            var types = new Types
            {
                Items = new object[]
                {
                    new TypesDefault { Extension = "xml", ContentType = "application/xml" },
                    Override("/crs.xml", "obj_LocalDepth3dCrs"),
                    Override("/tri.xml", "obj_TriangulatedSetRepresentation"),
                    Override("/poro.xml", "obj_ContinuousProperty"),
                    new TypesOverride { PartName = "/hdf.xml", ContentType = "application/x-eml+xml;version=2.0;type=obj_EpcExternalPartReference" },
                },
            };

            var items = ContentItemsReader.ReadContentItems(types, folder).ToList();

            // Items keep the order of the overrides and carry the file name without the leading
            // slash.
            Assert.Equal(new[] { "crs.xml", "tri.xml", "poro.xml" }, items.Select(x => x.XmlFileName));
            var crs = Assert.IsType<obj_LocalDepth3dCrs>(items[0].ContentItem);
            Assert.Equal(("Local CRS", 420000d, 6500000d, 0.25, PlaneAngleUom.rad), (crs.Citation.Title, crs.XOffset, crs.YOffset, crs.ArealRotation.Value, crs.ArealRotation.uom));
            Assert.Equal((AxisOrder2d.eastingnorthing, LengthUom.m, true), (crs.ProjectedAxisOrder, crs.VerticalUom, crs.ZIncreasingDownward));
            Assert.Equal("23031", Assert.IsType<ProjectedCrsEpsgCode>(crs.ProjectedCrs).EpsgCode);
            Assert.Equal("MSL", Assert.IsType<VerticalUnknownCrs>(crs.VerticalCrs).Unknown);

            var tri = Assert.IsType<obj_TriangulatedSetRepresentation>(items[1].ContentItem);
            Assert.Equal("00000000-0000-0000-0000-000000000002", tri.uuid);
            Assert.Equal("00000000-0000-0000-0000-00000000000a", tri.RepresentedInterpretation.UUID);
            var patch = Assert.Single(tri.TrianglePatch);
            Assert.Equal(("0", "4"), (patch.PatchIndex, patch.NodeCount));
            Assert.Equal("/RESQML/tri/triangles", Assert.IsType<IntegerHdf5Array>(patch.Triangles).Values.PathInHdfFile);
            // The patch's CRS reference matches the CRS part by uuid string.
            Assert.Equal(crs.uuid, patch.Geometry.LocalCrs.UUID);
            Assert.Equal("/RESQML/tri/points", Assert.IsType<Point3dHdf5Array>(patch.Geometry.Points).Coordinates.PathInHdfFile);

            var poro = Assert.IsType<obj_ContinuousProperty>(items[2].ContentItem);
            // Here the supporting representation is the triangulated set; the package test moves
            // it to the grid.
            Assert.Equal((IndexableElements.cells, tri.uuid, ResqmlUom.m3m3), (poro.IndexableElement, poro.SupportingRepresentation.UUID, poro.UOM));
            Assert.Equal(ResqmlPropertyKind.porosity, Assert.IsType<StandardPropertyKind>(poro.PropertyKind).Kind);
            Assert.Equal("/RESQML/poro", Assert.IsType<DoubleHdf5Array>(Assert.Single(poro.PatchOfValues).Values).Values.PathInHdfFile);
        }
        finally
        {
            folder.Delete(true);
        }
    }

    private static TypesOverride Override(string part, string type) =>
        new() { PartName = part, ContentType = "application/x-resqml+xml;version=2.0;type=" + type };

    [Fact]
    public void A_dataset_that_cannot_be_read_leaves_its_file_closed()
    {
        var h5 = Path.GetTempFileName();
        try
        {
            // "names" is a string dataset; the missing path and this one give the two failing
            // reads.
            new H5File { ["names"] = new[] { "a", "b" }, ["z"] = new double[] { 1, 2 } }.Write(h5);

            // A missing path and a string dataset both fail after the file is open.
            Assert.ThrowsAny<Exception>(() => Hdf5Reader.ReadDataSet(h5, "/missing"));
            Assert.ThrowsAny<Exception>(() => Hdf5Reader.ReadDataSet(h5, "/names"));

            // Opening with FileShare.None throws while any handle is still open, so this proves
            // both failed reads closed the file.
            File.Open(h5, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }
        finally
        {
            File.Delete(h5);
        }
    }

    [Fact]
    public void Grid_pillars_run_to_surface_nk_on_the_split_line_of_their_column()
    {
        var h5 = Path.GetTempFileName();
        try
        {
            // A 2x2x1 grid whose pillars 1, 4 and 7 are split for the west columns 0 and 2, the
            // split lines 5 m east of their pillars; then the unsplit grid as a rank-4 array.
            var points3 = new double[2, 12, 3];
            // points3 holds nine pillars followed by three split lines, twelve lines in all;
            // points4 holds only the nine pillars as k, j, i, xyz with j = p / 3 and i = p % 3.
            var points4 = new double[2, 3, 3, 3];
            for (int k = 0; k < 2; k++)
            for (int p = 0; p < 12; p++)
            {
                var pillar = p < 9 ? p : 3 * (p - 9) + 1;
                double[] xyz = [pillar % 3 * 100 + (p < 9 ? 0 : 5), pillar / 3 * 100, 1000 + k * 10];
                for (int c = 0; c < 3; c++)
                {
                    points3[k, p, c] = xyz[c];
                    if (p < 9) points4[k, p / 3, p % 3, c] = xyz[c];
                }
            }

            new H5File
            {
                ["points3"] = points3, ["points4"] = points4,
                ["pillars"] = new long[] { 1, 4, 7 }, ["columns"] = new long[] { 0, 0, 2, 2 }, ["lengths"] = new long[] { 1, 3, 4 },
            }.Write(h5);
            var arrays = new Arrays(h5);
            // The FirpHelper argument is null, so these coordinate reads are expected to go
            // through the value helper alone.
            var grids = new GridHelper(arrays, null!, new ValuesHelper(arrays));

            var faulted = Grid("/points3");
            faulted.Geometry.SplitCoordinateLines = new ColumnLayerSplitCoordinateLines
            {
                Count = "3",
                PillarIndices = Integers("/pillars"),
                ColumnsPerSplitCoordinateLine = new ResqmlJaggedArray { Elements = Integers("/columns"), CumulativeLength = Integers("/lengths") },
            };
            // Pillar 4, the fifth of nine, lies on its split line, which column 2 uses.
            Assert.Equal(new[] { 105d, 100, 1000, 105, 100, 1010 }, grids.GetCoords(faulted, new Whole()).Skip(4 * 6).Take(6));
            // Each pillar yields six values, top xyz then bottom xyz over the two layers, so
            // Skip(4 * 6) above reaches pillar 4; the rank-4 array has no split lines, and its
            // first pillar sits at the origin.
            Assert.Equal(new[] { 0d, 0, 1000, 0, 0, 1010 }, grids.GetCoords(Grid("/points4"), new Whole()).Take(6));
        }
        finally
        {
            File.Delete(h5);
        }
    }

    [Fact]
    public void A_trajectory_without_tangent_vectors_is_read_beside_a_depth_and_a_time_crs()
    {
        var h5 = Path.GetTempFileName();
        try
        {
            new H5File { ["points"] = new double[,] { { 0, 0, 0 }, { 0, 0, 100 } }, ["md"] = new double[] { 0, 100 } }.Write(h5);
            // Two control points on a vertical line, parameterised by the depths 0 and 100, with
            // no TangentVectors given.
            var trajectory = new obj_WellboreTrajectoryRepresentation
            {
                Geometry = new ParametricLineGeometry
                {
                    ControlPoints = new Point3dHdf5Array { Coordinates = new Hdf5Dataset { PathInHdfFile = "/points" } },
                    ControlPointParameters = new DoubleHdf5Array { Values = new Hdf5Dataset { PathInHdfFile = "/md" } },
                    KnotCount = "2",
                    LineKindIndex = "1",
                },
            };

            // The geometry names no LocalCrs, while the store offers both a depth and a time CRS;
            // the read is expected to pick neither.
            var objects = new Arrays(h5)
            {
                Resqml = new ResqmlStoreV201("w.epc", [new("depth.xml", new obj_LocalDepth3dCrs()), new("time.xml", new obj_LocalTime3dCrs())], [], ""),
            };

            // Arrays are read through one Arrays instance and objects through another that holds
            // the store.
            var dto = new WellHelper(new ValuesHelper(new Arrays(h5)), new AbstractObjectHelper(objects)).ReadParametricLineGeometry(trajectory);

            Assert.Equal(new[] { 0d, 100 }, dto.ControlPoints.Select(x => x.Z));
            Assert.Null(dto.TangentVectors);
            Assert.Null(dto.LocalCrs);
        }
        finally
        {
            File.Delete(h5);
        }
    }

    /// <summary>
    /// A 2 x 2 x 1 grid with straight pillars and K pointing down; callers add split lines where
    /// needed.
    /// </summary>
    private static obj_IjkGridRepresentation Grid(string points) => new()
    {
        Ni = "2", Nj = "2", Nk = "1",
        Geometry = new IjkGridGeometry
        {
            Points = new Point3dHdf5Array { Coordinates = new Hdf5Dataset { PathInHdfFile = points } },
            PillarShape = PillarShape.straight,
            KDirection = KDirection.down,
        },
    };

    /// <summary>
    /// Integer array with -1 as its null value at the given HDF5 path.
    /// </summary>
    private static IntegerHdf5Array Integers(string path) => new() { NullValue = -1, Values = new Hdf5Dataset { PathInHdfFile = path } };

    /// <summary>
    /// Only Hd5FilePath and Resqml carry data; the change stream is null, and these tests never
    /// subscribe to it.
    /// </summary>
    private sealed class Arrays(string h5) : IRaftRepository
    {
        public IObservable<IResqmlStoreV201?> ResqmlStoreChanged => null!;
        public IResqmlStoreV201? Resqml { get; set; }
        public string Hd5FilePath => h5;
        public string TempFilePath => "";
        public string EpcFilePath => "";
    }

    // The whole 2x2x1 grid, not upscaled.
    private sealed class Whole : IGrid3DSimplifier
    {
        public int StartI => 1; public int StartJ => 1; public int StartK => 1;
        public int EndI => 2; public int EndJ => 2; public int EndK => 1;
        public int UpscaleI => 1; public int UpscaleJ => 1; public int UpscaleK => 1;
        public int StepsI => 2; public int StepsJ => 2; public int StepsK => 1;
        public bool IsFaultedExportAllowed() => true;
        public Grid3DSimplifierSettings Settings => null!;
    }
}
