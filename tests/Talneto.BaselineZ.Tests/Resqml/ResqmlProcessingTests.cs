/*
 * Tests that a RESQML package, written with its arrays by a ResqmlPackageTests instance, can be
 * read into a store and then either run through the processing pipeline or written out as an
 * Eclipse deck. Each test builds its own container from Root, which adds the RESQML module to the
 * client root. Open asks the reader for the store and records the temp folder it reports, so
 * Dispose can delete it together with the package's own files. The two processing tests select
 * properties by adding a model tree to the context's Global list, then process the store and after
 * it the grid, both in the same context.
 */
using System.Globalization;
using resqml.v201;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Writers;
using Talneto.BaselineZ.Tests.Commands;
using Xunit;

namespace Talneto.BaselineZ.Tests.Resqml;

/// <summary>
/// The package of <see cref="ResqmlPackageTests"/>, opened and processed through the container as
/// the program joins the exchange-package module to the client's modules. The classes reach the
/// colour service through the one static service root, so these run apart from other tests.
/// </summary>
[Collection(nameof(ResqmlProcessingTests))]
public sealed class ResqmlProcessingTests : IDisposable
{
    /// <summary>
    /// Writes the .epc package for each test; it is disposed with this class, so its files go once
    /// the test ends.
    /// </summary>
    private readonly ResqmlPackageTests m_package = new();
    /// <summary>
    /// Temp folders reported by each opened store; Dispose deletes each one recursively.
    /// </summary>
    private readonly List<string> m_temp = [];

    public void Dispose()
    {
        // The reader's folders are removed first, and the package's own files after them.
        m_temp.ForEach(x => Directory.Delete(x, true));
        m_package.Dispose();
    }

    [Fact]
    public async Task The_processors_turn_the_package_and_its_grid_into_repository_blobs()
    {
        // A fresh container per test, so no store or helper resolved from it carries over to
        // another test.
        using var container = ContainerFactory.CreateContainer<Root>();
        // withArrays: true writes the geometry and property arrays that the pillar grid, property
        // blobs and deck below are built from.
        var epc = m_package.WritePackage(withArrays: true);
        var store = Open(container, epc);
        // The grid is fetched by its UUID through the container's object helper once the package
        // is open.
        var grid = container.Resolve<IAbstractObjectHelper>().Get<obj_IjkGridRepresentation>("00000000-0000-0000-0000-000000000003");
        // Everything the pipeline builds goes under a tree root named "root".
        var context = container.Resolve<IProcessingService>().CreateContext(new TreeBuilder("root"));
        // The properties are selected in the tree the sync hands over.
        var porosity = new PropertyModel { Id = "00000000-0000-0000-0000-000000000004" };
        var facies = new PropertyModel { Id = "00000000-0000-0000-0000-000000000005" };
        // Both properties go under one solution node and are each marked Selected, so both are
        // expected in the grid's output.
        context.Global.Add(new ModelTree(new SolutionModel(), children: [new ModelTree(porosity) { Selected = true }, new ModelTree(facies) { Selected = true }]));

        // Processing the store has to yield exactly one repository blob builder: the entity that
        // stands for the file.
        var solution = Assert.Single(context.Pipeline.Process(store, context).OfType<IRepositoryBlobBuilder>());
        // ToList enumerates the result once, so the indexes below all refer to the same builders.
        var gridObjects = context.Pipeline.Process(grid, context).ToList();

        var entity = await solution.TryRead<EntityT>();
        // The file's entity takes the file name as its name, the full path as its id and "RESQML
        // File" as its type.
        Assert.Equal((Path.GetFileName(epc), epc, "RESQML File"), (entity.Name, entity.Id, entity.DomainType));
        Assert.Equal(["entity", "pillargrid", "extent", "unity", "properties"], gridObjects.Select(x => x.Name));
        // Index 1 is the "pillargrid" object in the order asserted just above.
        var pillarGrid = await ((IRepositoryBlobBuilder)gridObjects[1]).TryRead<PillarGridT>();
        Assert.Equal((2, 1, 1), (pillarGrid.Dimensions.I, pillarGrid.Dimensions.J, pillarGrid.Dimensions.K));
        Assert.Equal(new[] { true, false }, pillarGrid.ActNum);
        // Each property stands in its own node, named by its title.
        var properties = ((IRepositoryTreeBuilder)gridObjects[4]).Cast<IRepositoryTreeBuilder>().ToList();
        Assert.Equal(["Porosity", "Facies"], properties.Select(x => x.Name));
        // Porosity is stored as a float array and facies as an int32 array; both also get
        // statistics and classes blobs.
        Assert.Equal(["entity", "float-array", "statistics", "classes"], properties[0].Select(x => x.Name));
        Assert.Equal(["entity", "int32-array", "statistics", "classes"], properties[1].Select(x => x.Name));
        // The first child of a property tree is its entity blob.
        var propertyEntity = await ((IRepositoryBlobBuilder)properties[0].First()).TryRead<EntityT>();
        Assert.Equal(("property", "Porosity"), (propertyEntity.DomainType, propertyEntity.Name));
    }

    [Fact]
    public async Task A_discrete_property_gets_a_class_for_each_value_up_to_its_maximum()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        var store = Open(container, m_package.WritePackage(withArrays: true));
        var grid = container.Resolve<IAbstractObjectHelper>().Get<obj_IjkGridRepresentation>("00000000-0000-0000-0000-000000000003");
        var context = container.Resolve<IProcessingService>().CreateContext(new TreeBuilder("root"));
        var facies = new PropertyModel { Id = "00000000-0000-0000-0000-000000000005" };
        context.Global.Add(new ModelTree(new SolutionModel(), children: [new ModelTree(facies) { Selected = true }]));
        // ToList makes the store's processing run in full before the grid is processed.
        context.Pipeline.Process(store, context).ToList();

        // The facies values are 1 and 2; the blobs are built in their order, values before classes.
        var blobs = ((IRepositoryTreeBuilder)((IRepositoryTreeBuilder)context.Pipeline.Process(grid, context).Last()).Single()).Cast<IRepositoryBlobBuilder>().ToList();
        // Index 1 is the int32 value array and index 3 the classes, in the order the first test
        // asserts.
        await blobs[1].ToObjectAsync();
        var classes = await blobs[3].TryRead<PropertyClassesT>();
        // Values 1 and 2 give a maximum of 2, so the classes are exactly 1 and 2.
        Assert.Equal([1, 2], classes.Classes.Select(x => x.Value));
    }

    [Fact]
    public void The_eclipse_writer_writes_the_grid_its_cells_and_property()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        Open(container, m_package.WritePackage(withArrays: true));
        var objects = container.Resolve<IAbstractObjectHelper>();
        // GetTempFileName creates an empty file for the writer to fill; it is deleted once it has
        // been read.
        var deck = Path.GetTempFileName();
        // The deck's numbers take a decimal point under a culture with a decimal comma too.
        var culture = CultureInfo.CurrentCulture;
        // The original culture is restored in the finally block even if Write throws, so no other
        // code runs under this culture afterwards.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");

        try
        {
            // Writes the grid together with every values property in the store.
            container.Resolve<IEclipseWriter>().Write(deck, objects.Get<obj_IjkGridRepresentation>("00000000-0000-0000-0000-000000000003"),
                objects.GetAllObjects<AbstractValuesProperty>());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }

        // Lines are trimmed so that IndexOf finds each keyword whatever its indentation.
        var lines = File.ReadAllLines(deck).Select(x => x.Trim()).ToList();
        File.Delete(deck);
        // The line after SPECGRID starts with the dimensions 2 1 1, matching the pillar grid in
        // the first test.
        Assert.Equal("2 1 1 1 F /", lines[lines.IndexOf("SPECGRID") + 1]);
        // A 2 by 1 grid has (2 + 1) x (1 + 1) = 6 pillars, written one COORD line each.
        Assert.Equal(6, lines.Skip(lines.IndexOf("COORD") + 1).TakeWhile(x => x != "/").Count());
        // The first pillar stands at x 0, y 0 and runs from depth 1000 to 1010, written with two
        // decimals and a point.
        Assert.Equal("0.00 0.00 1000.00 0.00 0.00 1010.00", lines[lines.IndexOf("COORD") + 1]);
        // Two cells with 8 corners each give 16 ZCORN values: the 8 top corners at 1000, then the
        // 8 bottom corners at 1010. The lines are joined and cut at the first "/".
        Assert.Equal([.. Enumerable.Repeat("1000.00", 8), .. Enumerable.Repeat("1010.00", 8)],
            string.Join(" ", lines.Skip(lines.IndexOf("ZCORN") + 1)).Split('/')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries));
        // The porosity values are written as 0.25 and 0.3, not padded to two decimals the way the
        // coordinates are.
        Assert.Equal("0.25 0.3 /", lines.Skip(lines.IndexOf("Porosity") + 1).First(x => x != ""));
        // Everything after ACTNUM is joined up to the end of the file, so ACTNUM has to be the
        // deck's last section: 1 for the active cell and 0 for the other.
        Assert.Equal("1 0 /", string.Join(" ", lines.Skip(lines.IndexOf("ACTNUM") + 1)).Trim());
    }

    private IResqmlStoreV201 Open(IServiceContainer container, string epc)
    {
        var store = container.Resolve<IResqmlReaderV201>().Open(epc);
        // The folder is recorded before the store is returned, so it is deleted even if the test
        // fails afterwards.
        m_temp.Add(store.TempFilePath);
        return store;
    }

    /// <summary>
    /// Client root plus the RESQML exchange-package module, the way the program combines them.
    /// </summary>
    private sealed class Root : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<ClientRoot>();
            registration.AddModule<Talneto.BaselineZ.Formats.Application.Resqml.Module>();
            // The UI's optimization service (part 010) is the host's; this one keeps every cell.
            registration.Register<IOptimizationService, NoUpscaling>(Lifetime.Singleton);
        }
    }
}

/// <summary>
/// With DisableParallelization, the tests in this collection run while no other test runs.
/// </summary>
[CollectionDefinition(nameof(ResqmlProcessingTests), DisableParallelization = true)]
public sealed class ResqmlProcessingCollection;
