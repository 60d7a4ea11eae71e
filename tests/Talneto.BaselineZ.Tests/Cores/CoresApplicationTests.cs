/*
 * Tests the Cores application's commands and processors without a server. xUnit makes a new
 * instance for each test, so each test gets its own container from CoresRoot and its own temporary
 * folder, both disposed afterwards. Commands go through the ICommandBus and their effect is read
 * from CoresRepository. PublishAsync runs a stored item through the registered processing pipeline
 * into a repository tree, and ReadAsync imports a named child of that tree back so its content can
 * be checked.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Security.Cryptography;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Cores;
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Projects;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Cores.Application.Commands;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using Xunit;

namespace Talneto.BaselineZ.Tests.Cores;

public sealed class CoresApplicationTests : IDisposable
{
    /// <summary>
    /// The container as the Cores program builds it for these jobs: the infrastructure module, the
    /// model query and processing lines of Client.Core's module (the whole module wants the signed-in
    /// connection of the host, which these jobs do not use), what the host gives (a logger, the
    /// application's information, a project list with no active project), and the Cores
    /// application module.
    /// </summary>
    private sealed class CoresRoot : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<global::Talneto.BaselineZ.Client.Infrastructure.Module>();
            registration.Register<IBaselineZLogger, Logger>(Lifetime.Singleton);
            registration.Register<IApplicationInformation>(_ => new AppInfo(), Lifetime.Singleton);
            // NoProjects gives no active project and an empty list, the state these jobs run in.
            registration.Register<IProjects, NoProjects>(Lifetime.Singleton);
            registration.Register<IModelQuery, ModelQuery>(Lifetime.Shared);
            registration.Register<IProcessingService, ProcessingService>(Lifetime.Shared);
            registration.AddModule<global::Talneto.BaselineZ.Cores.Application.Module>();
        }
    }

    /// <summary>
    /// Every member is inert: Active is null, the list is empty and stays so, SetActive does
    /// nothing and PropertyChanged drops its handlers, so no change is ever raised.
    /// </summary>
    private sealed class NoProjects : IProjects
    {
        public ProjectModel Active => null;
        public ReadOnlyObservableCollection<ProjectModel> Items { get; } = new([]);
        public bool Locked { get; set; }
        public void SetActive(string projectId, bool updateWebClient = true) { }
        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
        public void Dispose() { }
    }

    private readonly IServiceContainer m_container = ContainerFactory.CreateContainer<CoresRoot>();
    /// <summary>
    /// CreateTempSubdirectory makes a new folder with a unique name starting with cores-, so tests
    /// never see each other's files.
    /// </summary>
    private readonly string m_folder = Directory.CreateTempSubdirectory("cores-").FullName;

    private ICommandBus Bus => m_container.Resolve<ICommandBus>();
    private CoresRepository Store => m_container.Resolve<CoresRepository>();

    public void Dispose()
    {
        m_container.Dispose();
        // The recursive delete removes everything WriteFile put in the folder.
        Directory.Delete(m_folder, true);
    }

    private string WriteFile(string name, string text)
    {
        var path = Path.Combine(m_folder, name);
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Looks up the unit template by name and the unit with that exact symbol; First throws when no
    /// unit has it.
    /// </summary>
    private IUnitInfo Unit(string template, string symbol)
        => m_container.Resolve<IUnitSystemService>().FindTemplate(template).Units.First(x => x.Symbol == symbol);

    /// <summary>
    /// One well named A-1 with NULL value -999.25, a DEPT depth curve in M and a GR curve; of the
    /// three data rows the middle one holds the null value for GR, so imports keep only depths 100
    /// and 101.
    /// </summary>
    private const string Las = """
        ~Version
        VERS. 2.0 : LAS 2
        ~Well
        WELL. A-1 : Well name
        NULL. -999.25 :
        ~Curve
        DEPT.M : Depth
        GR.GAPI : Gamma ray
        ~ASCII
        100.0 50.5
        100.5 -999.25
        101.0 60
        """;

    /// <summary>Runs one stored item through the registered processors, as a publish does.</summary>
    private async Task<IRepositoryTree> PublishAsync(object item, ModelTree selection = null)
    {
        // The root has an empty name and no children. The processing context is created over it,
        // and the optional selection goes into the context's Global set. What the pipeline returns
        // for the item is merged into the root before it is turned into a tree.
        var root = new RepositoryTree("", []).ToBuilder();
        var context = m_container.Resolve<IProcessingService>().CreateContext(root);
        if (selection is not null)
            context.Global.Add(selection);
        root.Merge(context.Pipeline.Process(item, context));
        return await root.ToTreeAsync();
    }

    /// <summary>
    /// Finds the child with the given name, which must occur exactly once, and imports it by its
    /// hash as T with an importer built from an empty list.
    /// </summary>
    private static Task<T> ReadAsync<T>(IRepositoryTree tree, string name)
        => new ImporterService([]).Import<T>(tree, tree.Children.Single(x => x.Name == name).Hash);

    private async Task<WellboreModel> GenerateWellAsync(string name)
    {
        // Starts at (10, 20, 100) with 1500 as depth and 10 stations; the stored wellbore keeps
        // 1500 as Depth and 10 as NrOfStations.
        var (result, well) = await Bus.SendAsync(new GenerateDummyWellbore(name, new Point3D(10, 20, 100), 1500, ColorModel.White, 10));
        Assert.False(result.Failed);
        return well;
    }

    [Fact]
    public async Task A_dummy_wellbore_is_stored_and_a_non_positive_length_is_refused()
    {
        var well = await GenerateWellAsync("W-1");

        var stored = Assert.Single(Store.Wellbores);
        Assert.Equal((well.Id, "W-1", 1500d, 10), (stored.Id, stored.Name, stored.Depth, stored.NrOfStations));

        // Here the depth of 200 equals the start point's Z of 200, the case the test name calls a
        // non-positive length; it must fail and add nothing to the store.
        var (refused, _) = await Bus.SendAsync(new GenerateDummyWellbore("W-2", new Point3D(0, 0, 200), 200, ColorModel.White, 10));
        Assert.True(refused.Failed);
        Assert.Single(Store.Wellbores);
    }

    [Fact]
    public async Task A_LAS_file_is_previewed_and_its_curves_imported_into_the_well_of_its_name()
    {
        var well = await GenerateWellAsync("A-1");
        var file = WriteFile("a1.las", Las);

        var (previewed, preview) = await Bus.SendAsync(new PreviewLasLogCommand(file));
        Assert.False(previewed.Failed);
        Assert.Equal("A-1", preview.WellName);
        Assert.Equal(new LasLogPreviewItem("DEPT", "M", "Depth"), preview.Depth);
        // MaxDepth 101 is the largest DEPT value in the data rows.
        Assert.Equal(101d, preview.MaxDepth);
        Assert.Equal(new LasLogPreviewItem("GR", "GAPI", "Gamma ray"), Assert.Single(preview.Logs));

        // No well is passed, so the log must land in the well the file names, A-1; the depth unit
        // is metres from the Depth template.
        var imported = await Bus.SendAsync(new ImportLasLogCommand(file, null, Unit(WellKnownTemplates.Depth, "m"),
            [new ImportLasLogCommand.LogMapping("GR", true, null, null)]));

        Assert.False(imported.Failed);
        var log = Assert.IsType<CoreLog>(Assert.Single(Store.Logs));
        Assert.Equal(("GR", well.Id), (log.Name, log.Logs.WellId));
        // The row at 100.5 holds -999.25, the file's NULL value, so it is dropped: two depths and
        // two values remain, as floats.
        Assert.Equal(new[] { 100f, 101f }, log.Mds);
        Assert.Equal(new[] { 50.5f, 60f }, log.Values);
        var set = Assert.Single(Store.LogSets);
        // The set is continuous and its range, 50.5 to 60, comes from the two values kept.
        Assert.Equal((log.LogSetId, "GR", false, 50.5, 60d), (set.Id, set.Name, set.IsDiscrete, set.Min, set.Max));
    }

    [Fact]
    public async Task A_LAS_well_name_of_several_words_is_read_whole_and_its_logs_go_to_that_well()
    {
        var well = await GenerateWellAsync("North A-1");
        // Only the WELL line changes, to a name with a space; the well must still be matched on
        // the whole name.
        var file = WriteFile("n1.las", Las.Replace("WELL. A-1", "WELL. North A-1"));

        var (_, preview) = await Bus.SendAsync(new PreviewLasLogCommand(file));
        var imported = await Bus.SendAsync(new ImportLasLogCommand(file, null, Unit(WellKnownTemplates.Depth, "m"),
            [new ImportLasLogCommand.LogMapping("GR", true, null, null)]));

        Assert.Equal("North A-1", preview.WellName);
        Assert.False(imported.Failed);
        Assert.Equal(well.Id, Assert.IsType<CoreLog>(Assert.Single(Store.Logs)).Logs.WellId);
    }

    [Fact]
    public async Task A_CSV_file_is_imported_into_a_fixed_well_with_values_in_SI_and_text_as_classes()
    {
        var well = await GenerateWellAsync("B-2");
        var file = WriteFile("b2.csv", """
            MD,DEN,FACIES
            200,2.5,Sand
            201,2.25,shale
            202,2.0,SAND
            """);
        var density = m_container.Resolve<IUnitSystemService>().FindTemplate("Density");

        // Mapping indices count the header's columns from MD at 0, so 1 is DEN and 2 is FACIES;
        // DEN is read in grams per cubic centimetre.
        var imported = await Bus.SendAsync(new ImportCsvLogCommand(file, ",", ".", true, -1, well, 0, Unit(WellKnownTemplates.Depth, "m"),
        [
            new ImportCsvLogCommand.LogMapping(1, "DEN", true, false, density, density.Units.First(x => x.Name == "GramPerCubicCentimeter")),
            new ImportCsvLogCommand.LogMapping(2, "FACIES", true, true, null, null),
        ]));

        Assert.False(imported.Failed);
        var den = Assert.Single(Store.Logs.OfType<CoreLog>());
        Assert.Equal(new[] { 200f, 201f, 202f }, den.Mds);
        // Values are stored in the template's SI unit: 2.5 g/cm³ becomes 2500, 2.25 becomes 2250
        // and 2.0 becomes 2000.
        Assert.Equal(new[] { 2500f, 2250f, 2000f }, den.Values);
        Assert.Equal(density.SiUnit.Symbol, Store.LogSets.Single(x => x.Id == den.LogSetId).Unit);

        var facies = Assert.Single(Store.Logs.OfType<DictionaryCoreLog>());
        Assert.Equal(well.Id, facies.Logs.WellId);
        // Class 0 is Undefined, Sand is 1 and shale 2; SAND matches the existing Sand regardless
        // of case, so the rows give 1, 2, 1 and only the first spelling is kept as a name.
        Assert.Equal(new[] { 1, 2, 1 }, facies.Values);
        var classes = Store.LogSets.Single(x => x.Id == facies.LogSetId).Classes;
        Assert.Equal(["Undefined", "Sand", "shale"], classes.Select(x => x.Name));
    }

    [Fact]
    public async Task A_malformed_LAS_or_CSV_file_fails_with_the_parsers_message_and_stores_nothing()
    {
        var well = await GenerateWellAsync("C-3");
        var las = WriteFile("c3.las", """
            ~Well
            WELL. C-3 :
            ~ASCII
            100 1
            """);
        // The LAS file has no ~Curve section; the CSV's third line lacks its DEN value.
        var csv = WriteFile("c3.csv", """
            MD,DEN
            100,2.5
            101
            """);

        var lasResult = await Bus.SendAsync(new ImportLasLogCommand(las, well, null, [new ImportLasLogCommand.LogMapping("GR", true, null, null)]));
        var csvResult = await Bus.SendAsync(new ImportCsvLogCommand(csv, ",", ".", true, -1, well, 0, null,
            [new ImportCsvLogCommand.LogMapping(1, "DEN", true, false, null, null)]));

        Assert.Equal(("Log import failed", "LAS file does not define any curves before the ASCII section."), (lasResult.Message, lasResult.Details));
        Assert.Equal(("Log import failed", "CSV row 3 does not contain all required values."), (csvResult.Message, csvResult.Details));
        // Nothing is kept even from the CSV's valid second row, so a failed import stores nothing
        // at all.
        Assert.Empty(Store.Logs);
        Assert.Empty(Store.LogSets);
    }

    [Fact]
    public async Task Core_images_become_a_core_set_that_its_processor_writes_as_entity_blob_and_images_keyed_by_SHA256()
    {
        var well = await GenerateWellAsync("D-4");
        byte[][] bytes = [[1, 2, 3], [4, 5], [6]];
        string[] names = ["Set1_C1_D-4_100_101_UV.jpg", "Set1_C1_D-4_101_102_WL.png", "Set1_C2_D-4_200_201_UV.jpg"];
        for (var i = 0; i < names.Length; i++)
            File.WriteAllBytes(Path.Combine(m_folder, names[i]), bytes[i]);
        // Image 1 is the WL image, the others UV; each spans one metre from its start depth.
        CoresImportCommand.ImageDataRow Image(int i, double start) => new(Path.Combine(m_folder, names[i]), i == 1 ? "WL" : "UV", start, start + 1, 0.1);

        var (imported, model) = await Bus.SendAsync(new CoresImportCommand("Set1")
        {
            Cores = [
                new("C1", 1, well) { Images = [Image(0, 100), Image(1, 101)] },
                new("C2", 1, well) { Images = [Image(2, 200)] },
            ]
        });

        Assert.False(imported.Failed);
        var set = Assert.Single(Store.CoreSets);
        Assert.Equal((set.Id, "Set1"), (model.Id, model.Name));
        Assert.Equal(["C1", "C2"], set.Cores.Select(x => x.Name));
        Assert.Equal([(100d, 101d, "UV"), (101d, 102d, "WL")], set.Cores[0].Images.Select(x => (x.StartMD, x.EndMD, x.Type)));

        // The sync tree as the user leaves it: every core and image chosen but the image of C2.
        var query = m_container.Resolve<IModelQuery>();
        // Concat to IModelBase lets cores and images sit in one list of children.
        var chosen = query.All<CoreModel>().Concat<IModelBase>(query.All<CoreImageModel>().Where(x => x.Id != set.Cores[1].Images[0].Id));
        var selection = new ModelTree(model, ItemState.Existing, chosen.Select(x => new ModelTree(x) { Selected = true }));
        var tree = await PublishAsync(set, selection);

        var entity = await ReadAsync<EntityT>(tree, "entity");
        Assert.Equal((set.Id, "Set1", "core-set"), (entity.Id, entity.Name, entity.DomainType));
        var data = await ReadAsync<CoreSetT>(tree, "core-set");
        Assert.Equal(["C1", "C2"], data.Cores.Select(x => x.Name));
        Assert.Equal("D-4", data.Cores[0].Wellbore);
        // C2 is still written but without images, because its image was left out of the selection.
        Assert.Empty(data.Cores[1].Images);
        var images = (IRepositoryTree)tree.Children.Single(x => x.Name == "images");
        // The images subtree holds exactly the two chosen files, under their file names.
        Assert.Equal(names[..2], images.Children.Select(x => x.Name).Order());
        // Each image child's hash equals the SHA-256 recorded in the core data, and that SHA-256
        // equals the hash of the file's bytes, so images are keyed by content.
        Assert.Equal(images.Children.OrderBy(x => x.Name).Select(x => x.Hash),
            data.Cores[0].Images.Select(x => HashFactory.Default.FromSha256Bytes(x.Image.AsSha256Hash().Data)));
        Assert.Equal(bytes[..2].Select(SHA256.HashData), data.Cores[0].Images.Select(x => x.Image.AsSha256Hash().Data));
    }

    [Fact]
    public async Task Imported_logs_are_published_with_their_set_and_the_solution_publish_empties_the_store()
    {
        await GenerateWellAsync("A-1");
        await Bus.SendAsync(new ImportLasLogCommand(WriteFile("a1.las", Las), null, Unit(WellKnownTemplates.Depth, "m"),
            [new ImportLasLogCommand.LogMapping("GR", true, null, null)]));
        var log = Assert.Single(Store.Logs);
        var set = Assert.Single(Store.LogSets);

        var logTree = await PublishAsync(log);
        var entity = await ReadAsync<EntityT>(logTree, "entity");
        // The log's entity carries log-set metadata naming its set, GR.
        Assert.Equal(("core-log", true, "GR"), (entity.DomainType, entity.TryGetMetadata("log-set", out var setName), setName));
        // The stored float depths 100 and 101 come back as a double MD index.
        Assert.Equal(new[] { 100d, 101d }, (await ReadAsync<LogIndexT>(logTree, "log-index")).Index.AsMDIndex().Mds);
        Assert.Equal(new[] { 50.5f, 60f }, await ReadAsync<float[]>(logTree, "float-array"));
        var stats = await ReadAsync<PropertyStatisticsT>(logTree, "statistics");
        // Statistics count the two kept values, the null row being gone, with range 50.5 to 60.
        Assert.Equal((2, 50.5, 60d), (stats.ValidNumbers, stats.Min, stats.Max));

        var logSet = await ReadAsync<LogSetT>(await PublishAsync(set), "log-set");
        Assert.Equal(("GR", false, 50.5, 60d), (logSet.Template, logSet.Discrete, logSet.Min, logSet.Max));

        // Publishing the store itself writes a cores app entity with the store's Id and leaves the
        // store with no logs or wellbores.
        var app = await ReadAsync<EntityT>(await PublishAsync(Store), "cores app");
        Assert.Equal(Store.Id, app.Id);
        Assert.Empty(Store.Logs);
        Assert.Empty(Store.Wellbores);
    }

    [Fact]
    public async Task Information_points_are_stored_and_listed_only_under_their_target()
    {
        var well = await GenerateWellAsync("E-5");
        var other = await GenerateWellAsync("E-6");

        // The cast makes overload resolution choose SendAsync for a plain ICommand.
        var result = await Bus.SendAsync((ICommand)new InformationPointsImportCommand(
            [new InformationPointsImportCommand.WellboreInformationPoint(well, "IP-1", 1200, 0) { Text = "core top" }]));

        Assert.False(result.Failed);
        Assert.Equal("core top", Assert.Single(Store.InformationPoints).Point.Text);
        var query = m_container.Resolve<IModelQuery>();
        var point = Assert.Single(query.All<InformationPointModel>(new ChildsOfQueryParams(well)));
        // The point's Parent.Parent is the well, so one level sits between a wellbore and its
        // points.
        Assert.Equal(("IP-1", well.Id, well.Id), (point.Name, point.TargetId, point.Parent.Parent.Id));
        Assert.Empty(query.All<InformationPointModel>(new ChildsOfQueryParams(other)));
        // A query with no parent finds nothing: points are only listed under their target.
        Assert.Empty(query.All<InformationPointModel>());
    }
}
