/*
 * Builds repository trees in memory and has the client read them through a container made from the
 * client modules plus fakes. The static FakeWatcher hands each test's tree to the container:
 * setting Tree raises the change that the repository cache and queries read. IQuery reads models
 * straight from the current tree. The resolver and IModelQuery need the cache filled, so tests
 * wait on Loaded after setting the tree and before using them. The static FakeProjects switches
 * the active project. Both fakes are shared by every test in the class, so each test sets the tree
 * it needs first.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Registration;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Domain.Surfaces;
using Talneto.BaselineZ.Client.Domain.Targets;
using Talneto.BaselineZ.Client.Domain.Wells;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Client.Infrastructure.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts.Projects;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Net;
using Talneto.BaselineZ.Data.Geometry.Unity;
using Xunit;
using Wellbore = Talneto.BaselineZ.Client.Domain.Wells.Wellbore;
using Trimesh = Talneto.BaselineZ.Client.Domain.Surfaces.Trimesh;
using PolylineSet = Talneto.BaselineZ.Client.Domain.Surfaces.PolylineSet;
using PointSet = Talneto.BaselineZ.Client.Domain.Surfaces.PointSet;
using GeoTarget = Talneto.BaselineZ.Client.Domain.Targets.GeoTarget;
using WellDesign = Talneto.BaselineZ.Client.Domain.Wells.WellDesign;
using InformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.InformationPoint;
using float3T = Talneto.BaselineZ.Data.Geometry.float3T;
using GenericInformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.GenericInformationPoint;
using WellboreInformationPoint = Talneto.BaselineZ.Client.Domain.InformationPoints.WellboreInformationPoint;

namespace Talneto.BaselineZ.Tests.ClientModels;

public class RepositoryBrowsingTests
{
    [Fact]
    public async Task Repository_IsReadIntoModels_AndImportedIntoDomainItems()
    {
        // Each test gets its own container; only the two fakes are shared.
        using var container = ContainerFactory.CreateContainer<Root>();
        Watcher.Tree = await SampleTree();

        // RepositoryContents lists one item per entity found in the watcher's tree, without
        // waiting for the cache.
        var items = await container.Resolve<IQuery>().ProcessAsync(new RepositoryContents());
        var models = items.Select(x => x.Model).ToList();

        // The solution source comes from the entity's domain type.
        var solution = Assert.IsType<SolutionModel>(models.Single(x => x.Name == "Field"));
        Assert.Equal(SolutionSource.Petrel, solution.Source);
        var well = Assert.IsType<WellboreModel>(models.Single(x => x.Name == "W1"));
        // The well hangs under a collection model named after its folder, which in turn hangs
        // under the solution.
        Assert.Equal("Wells", Assert.IsType<CollectionModel>(well.Parent).Name);
        Assert.Same(solution, well.Parent.Parent);
        var surface = Assert.IsType<SurfaceModel>(models.Single(x => x.Name == "Top"));
        Assert.Equal((SurfaceType.Horizon, SurfaceGeometry.Explicit), (surface.SurfaceType, surface.SurfaceGeometry));
        // The texture id is read from the entity's TextureId metadata.
        Assert.Equal("tex-1", container.Resolve<ITextureService>().GetTrimeshTexture(surface)!.TextureId);
        var point = Assert.IsType<InformationPointModel>(models.Single(x => x.Name == "Note"));
        // The point's target is the id w1 stored in its blob, which is the well's entity id.
        Assert.Equal(well.Id, point.TargetId);
        // The point sits in a collection under the well, named after its folder.
        Assert.Same(well, point.Parent.Parent);

        // The domain items are imported on demand from the folder each model came from.
        await Loaded(container);
        var resolver = container.Resolve<IModelResolverService>();
        // Importing reads the blob beside the entity in the model's folder.
        var wellbore = (await resolver.Get<Wellbore>(well))!;
        // The float wellhead (1, 2, 3) becomes a Point3D.
        Assert.Equal(("W1", BoreholeType.MdBorehole, new Point3D(1, 2, 3)), (wellbore.Name, wellbore.BoreholeType, wellbore.Wellhead));
        // The two stations of SampleTree, at measured depths 0 and 500.
        Assert.Equal([0, 500], Assert.IsType<MdBorehole>(wellbore.Borehole).Stations.Select(x => x.MD));
        var mesh = (await resolver.Get<Trimesh>(surface))!;
        // A single triangle over the three vertices.
        Assert.Equal([0, 1, 2], mesh.Tris);
        // Vertex 1 is the one with X = 1.
        Assert.Equal(new Point3D(1, 0, 0), mesh.Vertices[1]);
        // A wellbore point type gives the wellbore subtype, with the MD of 250 from its blob.
        var info = Assert.IsType<WellboreInformationPoint>(await resolver.Get<InformationPoint>(point));
        Assert.Equal((well.Id, 250d, "Cored here"), (info.Target.Id, info.MD, info.Text));
    }

    [Fact]
    public async Task AnInformationPointInATopLevelFolder_IsReadWithTheOtherModels()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        var root = new TreeBuilder("");
        // The solution and the note are siblings at the top, with no Wells folder between them.
        root.Add(Folder("Field", Entity("field", "Field", "petrel solution")));
        root.Add(Folder("Note", Entity("ip1", "Note", "information point"),
            Blob(new InformationPointT { Target = "w1", Type = new InformationPointTypeUnion { Type = InformationPointType.WellborePoint, Value = new WellboreInformationPointT { Md = 250 } } })));
        Watcher.Tree = await root.ToTreeAsync();

        var models = (await container.Resolve<IQuery>().ProcessAsync(new RepositoryContents())).Select(x => x.Model).ToList();

        // Both top-level folders give a model, so the point is not dropped.
        Assert.Equal(["Field", "Note"], models.Select(x => x.Name).Order());
        // With no collection above it, the point has no parent.
        Assert.Null(Assert.IsType<InformationPointModel>(models.Single(x => x.Name == "Note")).Parent);
    }

    [Fact]
    public async Task LinesPointsTargetsAndDesigns_AreReadAndImported()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        var root = new TreeBuilder("");
        // Four items under one solution: a fault drawn as lines, a horizon given as points, a
        // target and a well design.
        root.Add(Folder("Field", Entity("field", "Field", "petrel solution"),
            Folder("Lines", Entity("l1", "Lines", "fault", ("TextureId", "tex-2"), ("ZMin", "-5"), ("ZMax", "5")),
                Blob(new PolylineSetT { Polylines = [new PolylineT { Points = [F(0, 0, 0), F(1, 0, 0)] }, new PolylineT { Points = [] }] })),
            Folder("Points", Entity("p1", "Points", "horizon"), Blob(new PointSetT { Points = [F(1, 2, 3)] })),
            Folder("Target", Entity("t1", "Target", "target"), Blob(new GeoTargetT
            {
                Location = F(7, 8, 9),
                Shape = new ShapeT { Geometry = new ShapeTypeUnion { Type = ShapeType.Circular, Value = new CircularT { Radius = 50 } } }
            })),
            Folder("Plan", Entity("d1", "Plan", "well design"),
                Blob(new WellDesignT { WellboreId = "w1", Targets = [new WellDesignTargetT { Name = "Toe", Location = F(0, 0, -100) }] }))));
        // This test reads everything through IModelQuery, which needs the cache loaded.
        Watcher.Tree = await root.ToTreeAsync();
        await Loaded(container);
        // Model names are unique here, so keying by name does not throw.
        var models = container.Resolve<IModelQuery>().All<IModelBase>().ToDictionary(x => x.Name);
        var resolver = container.Resolve<IModelResolverService>();

        var lines = Assert.IsType<SurfaceModel>(models["Lines"]);
        // The surface type comes from the domain type and the geometry from the kind of blob, as
        // with Points below.
        Assert.Equal((SurfaceType.Fault, SurfaceGeometry.Lines), (lines.SurfaceType, lines.SurfaceGeometry));
        // The metadata strings "-5" and "5" become the z range of the polyline texture.
        Assert.Equal(new PolylineSetTexture("tex-2", -5, 5), container.Resolve<ITextureService>().GetPolylineSetTexture(lines));
        // The empty polyline is kept, so the point counts are 2 then 0.
        Assert.Equal([2, 0], (await resolver.Get<PolylineSet>(lines))!.Polylines.Select(x => x.Points.Length));
        // A horizon given as a point set is still a surface model, with point geometry.
        Assert.Equal(SurfaceGeometry.Points, Assert.IsType<SurfaceModel>(models["Points"]).SurfaceGeometry);
        Assert.Equal([new Point3D(1, 2, 3)], (await resolver.Get<PointSet>(models["Points"]))!.Points);
        var target = (await resolver.Get<GeoTarget>(Assert.IsType<GeoTargetModel>(models["Target"])))!;
        // The circular shape's radius of 50 comes through as the target geometry.
        Assert.Equal((new Point3D(7, 8, 9), GeoTargetShape.Circular, 50d), (target.Location, target.Shape, Assert.IsType<GeoTargetCircularGeometry>(target.Geometry).Radius));
        var design = (await resolver.Get<WellDesign>(Assert.IsType<WellDesignModel>(models["Plan"])))!;
        // The design keeps its wellbore id, and its one target keeps its name and depth.
        Assert.Equal(("w1", "Toe", -100d), (design.WellboreId, design.Targets.Single().Name, design.Targets.Single().Location.Z));
    }

    [Fact]
    public async Task CoresGridSettingsAndLogs_AreRead()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        // The photo blob goes into the core set's folder; its hash is what the core image i1
        // stores.
        var photo = new BlobBuilder("c1-top.png", "image/png", () => [1, 2, 3]);
        var stored = ((IRepositoryBlob)await photo.ToObjectAsync()).Hash.ToHashUnion();
        // A second blob that never joins the tree, so the image i2 points at a file not beside it.
        var elsewhere = ((IRepositoryBlob)await new BlobBuilder("x.png", "image/png", () => [9]).ToObjectAsync()).Hash.ToHashUnion();
        var grid = new EntityT { Id = "g1", Name = "Grid", DomainType = "grid" };
        // The settings are written into the grid's own entity, which is the Grid folder's only
        // entity blob.
        grid.WriteSettings(new DefaultJsonSerializer(), new Grid3DSimplifierSettings { UpscaleI = 4 });
        var root = new TreeBuilder("");
        root.Add(Folder("Field", Entity("field", "Field", "cores"),
            Folder("Set", Entity("cs1", "Set", "core set"), photo, Blob(new CoreSetT
            {
                Cores = [new CoreT { Id = "c1", Name = "C1", Wellbore = "w1", Images = [new CoreImageT { Id = "i1", Image = stored }, new CoreImageT { Id = "i2", Image = elsewhere }] }]
            })),
            Folder("Grid", Blob(grid), Blob(new PillarGridT())),
            Folder("GR", Entity("log1", "GR", "well log"))));
        Watcher.Tree = await root.ToTreeAsync();

        // Keyed by name, so each name in this tree must be unique.
        var models = (await container.Resolve<IQuery>().ProcessAsync(new RepositoryContents())).ToDictionary(x => x.Model.Name, x => x.Model);

        // The domain type cores makes the solution a cores solution.
        Assert.Equal(SolutionSource.Cores, Assert.IsType<SolutionModel>(models["Field"]).Source);
        var core = Assert.IsType<CoreModel>(models["C1"]);
        // A core becomes a child of its set and keeps its wellbore id.
        Assert.Equal(("w1", "Set"), (core.Wellbore!.Id, Assert.IsType<CoreSetModel>(core.Parent).Name));
        // An image is named by its stored file, or by its id when the file is not beside it.
        Assert.Same(core, Assert.IsType<CoreImageModel>(models["c1-top.png"]).Parent);
        // i2's file is elsewhere, so its model is keyed by its id.
        Assert.Equal("i2", Assert.IsType<CoreImageModel>(models["i2"]).Id);
        Assert.IsType<Grid3DModel>(models["Grid"]);
        // The stored settings are found again by the grid's entity id, g1.
        Assert.Equal(4, container.Resolve<IGrid3DSimplifierSettingsStorage>().Get(new ModelId<Grid3DModel>("g1")).UpscaleI);
        // A well log entity becomes a property model.
        Assert.IsType<PropertyModel>(models["GR"]);
    }

    [Fact]
    public async Task InformationPoints_AreListedPerTarget_AndClearedWhenTheProjectChanges()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        Watcher.Tree = await SampleTree();
        await Loaded(container);
        var query = container.Resolve<IModelQuery>();
        var well = query.All<WellboreModel>().Single();
        var points = container.Resolve<IInformationPointsContainer>();
        var source = container.Resolve<IDataSource>();
        var updates = 0;
        // Counts each Updated event; each AddOrUpdate below should raise one.
        source.Updated += (_, _) => updates++;

        points.AddOrUpdate(new WellboreInformationPoint { Id = "a", Name = "A", Target = new(well.Id, well.Name) });
        points.AddOrUpdate(new WellboreInformationPoint { Id = "b", Name = "B", Target = new(well.Id, well.Name) });
        // C targets an id with no model, so it is held but listed under no model.
        points.AddOrUpdate(new GenericInformationPoint { Id = "c", Name = "C", Target = new("elsewhere", "X") });

        // The stored point on the well comes first, then those held on the client; C is elsewhere.
        var ofWell = query.All<InformationPointModel>(new ChildsOfQueryParams(well)).ToList();
        // Note is read from the tree; A and B are added on this client.
        Assert.Equal(["Note", "A", "B"], ofWell.Select(x => x.Name));
        // All three hang in the same collection under the well.
        Assert.All(ofWell, x => Assert.Same(well, x.Parent.Parent));
        // The well already has three points, so the suggested name ends in 4.
        Assert.EndsWith(" 4", container.Resolve<IInformationPointNamingService>().SuggestName(well));
        // The data source holds only the client-side points, not the one read from the tree.
        Assert.Equal(["A", "B", "C"], source.Query().Select(x => x.Name));
        Assert.Equal(3, updates);

        // Raising a change of the active project empties both the container and the source.
        Projects.Select(new ProjectModel { Id = "other" });
        Assert.Empty(points);
        Assert.Empty(source.Query());
    }

    [Fact]
    public async Task SyncTree_HoldsTheLocalModelsUnderTheirParents_MarkingThoseNotYetPushed()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        Watcher.Tree = await SampleTree();
        await Loaded(container);
        var well = container.Resolve<IModelQuery>().All<WellboreModel>().Single();
        var builder = container.Resolve<IModelTreeBuilder>();
        // A exists only on this client, so the tree should mark it as created.
        container.Resolve<IInformationPointsContainer>().AddOrUpdate(new WellboreInformationPoint { Id = "a", Name = "A", Target = new(well.Id, well.Name) });
        ModelTree? changed = null;
        // Keeps the last tree published, so the refresh's result can be read after the await.
        using var _ = builder.TreeChanged.Subscribe(x => changed = x);

        // The filter keeps only A, and its ancestors are added so it can be placed.
        await builder.Refresh(false, new QueryParams { Filter = x => x.Id == "a" });

        // Field / Wells / W1 / information-points / A: only A is on this machine alone.
        var w1 = Assert.Single(Assert.Single(Assert.Single(changed!).Children).Children);
        var a = Assert.Single(Assert.Single(w1.Children).Children);
        // W1 already exists in the tree and is not selected for pushing.
        Assert.Equal((ItemState.Existing, false), (w1.State, w1.Selected));
        Assert.Equal(("A", ItemState.Created, true), (a.Name, a.State, a.Selected));
        // Only A's id ends up in the selection.
        Assert.Equal(["a"], builder.Tree.GetSelection().Keys);
    }

    [Fact]
    public async Task InformationPoint_IsStoredWithItsSelectedFiles_AndReadBack()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        // A unique temp file name, so runs do not clash.
        var photo = Path.Combine(Path.GetTempPath(), $"core-{Guid.NewGuid():N}.png");
        using (var bitmap = new System.Drawing.Bitmap(8, 4))
            bitmap.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
        var point = new WellboreInformationPoint { Id = "ip9", Name = "Photo", Target = new("w1", "W1"), MD = 120, Angle = 45, Text = "Fracture" };
        point.Files.Add(new InformationPointFile(new LocalFile(photo)));
        // Its path is never written to disk; the file is marked unselected, so storing the point
        // leaves it out.
        point.Files.Add(new InformationPointFile(new LocalFile(photo + ".txt")) { Selected = false });

        var folder = new TreeBuilder("Photo");
        var context = container.Resolve<IProcessingService>().CreateContext(folder);
        // The pipeline stores the point and its selected files into the folder.
        folder.AddRange(context.Pipeline.Process(point, context));
        var tree = await folder.ToTreeAsync();
        // The photo is deleted once the tree is built, so the checks below rely on what the tree
        // holds.
        File.Delete(photo);

        var files = tree.Children.OfType<IRepositoryTree>().Single(x => x.Name == "files");
        // The files folder holds the photo and a PNG thumbnail named after it, and nothing for the
        // unselected file.
        Assert.Equal(new[] { Path.GetFileName(photo), Path.GetFileNameWithoutExtension(photo) + "_thumb.png" }.Order(), files.Children.Select(x => x.Name).Order());
        // Imports straight from the built tree, by its hash.
        var read = Assert.IsType<WellboreInformationPoint>(await container.Resolve<IImporterService>().Import<InformationPoint>(tree, tree.Hash));
        Assert.Equal(("Photo", 120d, 45d, "Fracture", "w1"), (read.Name, read.MD, read.Angle, read.Text, read.Target.Id));
        var file = Assert.Single(read.Files);
        // The read file keeps its name, is marked as in the cloud and keeps the PNG type.
        Assert.Equal((Path.GetFileName(photo), true, "image/png"), (file.FileName, file.InCloud, file.File.Type));
    }

    [Fact]
    public async Task UnknownIds_ResolveToNothing_AndAnUnknownPointKindIsRefused()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        // With no tree, the query gives nothing rather than throwing.
        Watcher.Tree = null;
        Assert.Empty(await container.Resolve<IQuery>().ProcessAsync(new RepositoryContents()));

        // The note's type tag is NONE and its value null.
        Watcher.Tree = await SampleTree(pointKind: InformationPointType.NONE);
        await Loaded(container);
        var resolver = container.Resolve<IModelResolverService>();
        var point = container.Resolve<IModelQuery>().All<InformationPointModel>().Single();

        // An id that matches no model, and a blank one, both resolve to null.
        Assert.Null(await resolver.Get<Wellbore>(new ModelId<WellboreModel>("missing")));
        Assert.Null(await resolver.Get<Wellbore>(new ModelId<WellboreModel>(" ")));
        // The point with a NONE kind throws when imported.
        await Assert.ThrowsAsync<NotSupportedException>(() => resolver.Get<InformationPoint>(point));
    }

    /// <summary>
    /// Field (a Petrel solution) / Wells / W1 (a wellbore) / information-points / Note (on W1), and
    /// Field / Surfaces / Top (a horizon mesh with a texture).
    /// </summary>
    private static async Task<IRepositoryTree> SampleTree(InformationPointType pointKind = InformationPointType.WellborePoint)
    {
        // The note on W1; with pointKind NONE it gets no value, which the last test relies on.
        var note = new InformationPointT
        {
            Target = "w1", TargetName = "W1", Text = "Cored here", Category = "core",
            Type = new InformationPointTypeUnion
            {
                Type = pointKind,
                Value = pointKind == InformationPointType.NONE ? null : new WellboreInformationPointT { Md = 250, Angle = 90 }
            }
        };
        // An MD borehole with stations at measured depths 0 and 500.
        var wellbore = new WellboreT
        {
            Wellhead = new float3T { X = 1, Y = 2, Z = 3 },
            Borehole = new BoreholeUnion
            {
                Type = Talneto.BaselineZ.Data.Geometry.Unity.Borehole.Mds,
                Value = new MDBoreholeT { Stations = [Station(0), Station(500)] }
            }
        };
        // One triangle over the origin, (1,0,0) and (0,1,0).
        var mesh = new TrimeshT
        {
            Vertices = [new float3T(), new float3T { X = 1 }, new float3T { Y = 1 }],
            Tris = [0, 1, 2]
        };

        var root = new TreeBuilder("");
        root.Add(Folder("Field", Entity("field", "Field", "petrel solution"),
            Folder("Wells",
                Folder("W1", Entity("w1", "W1", "wellbore"), Blob(wellbore),
                    Folder("information-points",
                        Folder("Note", Entity("ip1", "Note", "information point"), Blob(note))))),
            Folder("Surfaces",
                Folder("Top", Entity("s1", "Top", "horizon", ("TextureId", "tex-1")), Blob(mesh)))));
        return await root.ToTreeAsync();

        // Each station lies straight down: measured depth md gives Z = -md.
        static StationT Station(float md) => new() { Md = md, Location = new float3T { Z = -md } };
    }

    /// <summary>
    /// The repository cache loads the watcher's tree once, when it is made.
    /// </summary>
    private static async Task Loaded(IServiceContainer container) =>
        await container.Resolve<IDynamicCache<RepositoryItem>>().Items.CountChanged.Where(x => x > 0).FirstAsync().Timeout(TimeSpan.FromSeconds(10));

    private static float3T F(float x, float y, float z) => new() { X = x, Y = y, Z = z };

    /// <summary>
    /// A folder whose children are the given blobs and subfolders, in order.
    /// </summary>
    private static TreeBuilder Folder(string name, params IRepositoryObjectBuilder[] children)
    {
        var tree = new TreeBuilder(name);
        tree.AddRange(children);
        return tree;
    }

    /// <summary>
    /// The entity blob that marks a folder as an item: id, display name, domain type and optional
    /// metadata pairs.
    /// </summary>
    private static BlobBuilder Entity(string id, string name, string domainType, params (string Key, string Value)[] metadata) =>
        Blob(new EntityT
        {
            Id = id, Name = name, DomainType = domainType,
            Metadata = metadata.Select(x => new MetadataT { Key = x.Key, Value = x.Value }).ToList()
        });

    /// <summary>
    /// Finds the type's mapping and names the blob after its content type, with each '/' made '-'.
    /// The value is serialized only when the builder asks for the bytes.
    /// </summary>
    private static BlobBuilder Blob<T>(T value)
    {
        var mapping = DataMapping.Default[typeof(T)];
        return new BlobBuilder(mapping.ContentType.Replace('/', '-'), mapping.ContentType, () => mapping.Serializer(value!));
    }

    private static readonly FakeWatcher Watcher = new();
    private static readonly FakeProjects Projects = new();

    /// <summary>
    /// The container's modules, with the watcher and projects fakes and a logger registered as
    /// singletons.
    /// </summary>
    private sealed class Root : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<Talneto.BaselineZ.Client.Infrastructure.Module>();
            registration.AddModule<Talneto.BaselineZ.Client.Application.Module>();
            registration.AddBaselineZSolutionService();
            registration.AddModule<Talneto.BaselineZ.Client.Core.Module>();
            registration.Register<IActiveProjectWatcher>(_ => Watcher, Lifetime.Singleton);
            registration.Register<IProjects>(_ => Projects, Lifetime.Singleton);
            registration.Register<IBaselineZLogger, Logger>(Lifetime.Singleton);
        }
    }

    /// <summary>
    /// Holds the tree that the tests browse, as the watcher holds the active project's head.
    /// </summary>
    private sealed class FakeWatcher : IActiveProjectWatcher
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Setting the tree stores it and raises the change for CurrentTree, which is how listeners
        /// pick up a new tree.
        /// </summary>
        public IRepositoryTree? Tree
        {
            set
            {
                // Null is allowed in spite of the type, and the empty-tree test relies on it.
                CurrentTree = value!;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentTree)));
            }
        }

        public IRepositoryTree CurrentTree { get; private set; } = null!;
        public IHash CurrentHead => null!;
        public IObservable<bool> Loading => Observable.Return(false);
        public Task Refresh() => Task.CompletedTask;
        public void Dispose() { }
    }

    private sealed class FakeProjects : IProjects
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        public ProjectModel Active { get; private set; } = new() { Id = "p1", Name = "P1" };
        public ReadOnlyObservableCollection<ProjectModel> Items { get; } = new([]);
        public bool Locked { get; set; }
        /// <summary>
        /// Switching by id alone goes through Select, so listeners see the same change.
        /// </summary>
        public void SetActive(string projectId, bool updateWebClient = true) => Select(new ProjectModel { Id = projectId });
        public void Dispose() { }

        /// <summary>
        /// Replaces the active project and raises a change of Active; in the tests this empties the
        /// information points.
        /// </summary>
        public void Select(ProjectModel project)
        {
            Active = project;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Active)));
        }
    }
}
