using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Registration;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Domain.Surfaces;
using Talneto.BaselineZ.Client.Domain.Wells;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.Infrastructure.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Contracts.Projects;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry.Unity;
using Xunit;
using Wellbore = Talneto.BaselineZ.Client.Domain.Wells.Wellbore;
using Trimesh = Talneto.BaselineZ.Client.Domain.Surfaces.Trimesh;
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
        using var container = ContainerFactory.CreateContainer<Root>();
        Watcher.Tree = await SampleTree();

        var items = await container.Resolve<IQuery>().ProcessAsync(new RepositoryContents());
        var models = items.Select(x => x.Model).ToList();

        var solution = Assert.IsType<SolutionModel>(models.Single(x => x.Name == "Field"));
        Assert.Equal(SolutionSource.Petrel, solution.Source);
        var well = Assert.IsType<WellboreModel>(models.Single(x => x.Name == "W1"));
        Assert.Equal("Wells", Assert.IsType<CollectionModel>(well.Parent).Name);
        Assert.Same(solution, well.Parent.Parent);
        var surface = Assert.IsType<SurfaceModel>(models.Single(x => x.Name == "Top"));
        Assert.Equal((SurfaceType.Horizon, SurfaceGeometry.Explicit), (surface.SurfaceType, surface.SurfaceGeometry));
        Assert.Equal("tex-1", container.Resolve<ITextureService>().GetTrimeshTexture(surface)!.TextureId);
        var point = Assert.IsType<InformationPointModel>(models.Single(x => x.Name == "Note"));
        Assert.Equal(well.Id, point.TargetId);
        Assert.Same(well, point.Parent.Parent);

        // The domain items are imported on demand from the folder each model came from.
        await container.Resolve<IDynamicCache<RepositoryItem>>().Refresh.Execute(CancellationToken.None);
        var resolver = container.Resolve<IModelResolverService>();
        var wellbore = (await resolver.Get<Wellbore>(well))!;
        Assert.Equal(("W1", BoreholeType.MdBorehole, new Point3D(1, 2, 3)), (wellbore.Name, wellbore.BoreholeType, wellbore.Wellhead));
        Assert.Equal([0, 500], Assert.IsType<MdBorehole>(wellbore.Borehole).Stations.Select(x => x.MD));
        var mesh = (await resolver.Get<Trimesh>(surface))!;
        Assert.Equal([0, 1, 2], mesh.Tris);
        Assert.Equal(new Point3D(1, 0, 0), mesh.Vertices[1]);
        var info = Assert.IsType<WellboreInformationPoint>(await resolver.Get<InformationPoint>(point));
        Assert.Equal((well.Id, 250d, "Cored here"), (info.Target.Id, info.MD, info.Text));
    }

    [Fact]
    public async Task InformationPoints_AreListedPerTarget_AndClearedWhenTheProjectChanges()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        Watcher.Tree = await SampleTree();
        await container.Resolve<IDynamicCache<RepositoryItem>>().Refresh.Execute(CancellationToken.None);
        var query = container.Resolve<IModelQuery>();
        var well = query.All<WellboreModel>().Single();
        var points = container.Resolve<IInformationPointsContainer>();
        var source = container.Resolve<IDataSource>();
        var updates = 0;
        source.Updated += (_, _) => updates++;

        points.AddOrUpdate(new WellboreInformationPoint { Id = "a", Name = "A", Target = new(well.Id, well.Name) });
        points.AddOrUpdate(new WellboreInformationPoint { Id = "b", Name = "B", Target = new(well.Id, well.Name) });
        points.AddOrUpdate(new GenericInformationPoint { Id = "c", Name = "C", Target = new("elsewhere", "X") });

        // The stored point on the well comes first, then those held on the client; C is elsewhere.
        var ofWell = query.All<InformationPointModel>(new ChildsOfQueryParams(well)).ToList();
        Assert.Equal(["Note", "A", "B"], ofWell.Select(x => x.Name));
        Assert.All(ofWell, x => Assert.Same(well, x.Parent.Parent));
        Assert.EndsWith(" 4", container.Resolve<IInformationPointNamingService>().SuggestName(well));
        Assert.Equal(["A", "B", "C"], source.Query().Select(x => x.Name));
        Assert.Equal(3, updates);

        Projects.Select(new ProjectModel { Id = "other" });
        Assert.Empty(points);
        Assert.Empty(source.Query());
    }

    [Fact]
    public async Task UnknownIds_ResolveToNothing_AndAnUnknownPointKindIsRefused()
    {
        using var container = ContainerFactory.CreateContainer<Root>();
        var resolver = container.Resolve<IModelResolverService>();
        Watcher.Tree = null;
        Assert.Empty(await container.Resolve<IQuery>().ProcessAsync(new RepositoryContents()));

        Watcher.Tree = await SampleTree(pointKind: InformationPointType.NONE);
        await container.Resolve<IDynamicCache<RepositoryItem>>().Refresh.Execute(CancellationToken.None);
        var point = container.Resolve<IModelQuery>().All<InformationPointModel>().Single();

        Assert.Null(await resolver.Get<Wellbore>(new ModelId<WellboreModel>("missing")));
        Assert.Null(await resolver.Get<Wellbore>(new ModelId<WellboreModel>(" ")));
        await Assert.ThrowsAsync<NotSupportedException>(() => resolver.Get<InformationPoint>(point));
    }

    /// <summary>
    /// Field (a Petrel solution) / Wells / W1 (a wellbore) / information-points / Note (on W1), and
    /// Field / Surfaces / Top (a horizon mesh with a texture).
    /// </summary>
    private static async Task<IRepositoryTree> SampleTree(InformationPointType pointKind = InformationPointType.WellborePoint)
    {
        var note = new InformationPointT
        {
            Target = "w1", TargetName = "W1", Text = "Cored here", Category = "core",
            Type = new InformationPointTypeUnion
            {
                Type = pointKind,
                Value = pointKind == InformationPointType.NONE ? null : new WellboreInformationPointT { Md = 250, Angle = 90 }
            }
        };
        var wellbore = new WellboreT
        {
            Wellhead = new float3T { X = 1, Y = 2, Z = 3 },
            Borehole = new BoreholeUnion
            {
                Type = Talneto.BaselineZ.Data.Geometry.Unity.Borehole.Mds,
                Value = new MDBoreholeT { Stations = [Station(0), Station(500)] }
            }
        };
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

        static StationT Station(float md) => new() { Md = md, Location = new float3T { Z = -md } };
    }

    private static TreeBuilder Folder(string name, params IRepositoryObjectBuilder[] children)
    {
        var tree = new TreeBuilder(name);
        tree.AddRange(children);
        return tree;
    }

    private static BlobBuilder Entity(string id, string name, string domainType, params (string Key, string Value)[] metadata) =>
        Blob(new EntityT
        {
            Id = id, Name = name, DomainType = domainType,
            Metadata = metadata.Select(x => new MetadataT { Key = x.Key, Value = x.Value }).ToList()
        });

    private static BlobBuilder Blob<T>(T value)
    {
        var mapping = DataMapping.Default[typeof(T)];
        return new BlobBuilder(mapping.ContentType.Replace('/', '-'), mapping.ContentType, () => mapping.Serializer(value!));
    }

    private static readonly FakeWatcher Watcher = new();
    private static readonly FakeProjects Projects = new();

    private sealed class Root : IModule
    {
        public void Configure(IServiceRegistration registration)
        {
            registration.AddModule<Talneto.BaselineZ.Client.Infrastructure.Module>();
            registration.AddModule<Talneto.BaselineZ.Client.Application.Module>();
            registration.AddBaselineZSolutionService();
            CoreParts.Register(registration);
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

        public IRepositoryTree? Tree
        {
            set
            {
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
        public void SetActive(string projectId, bool updateWebClient = true) => Select(new ProjectModel { Id = projectId });
        public void Dispose() { }

        public void Select(ProjectModel project)
        {
            Active = project;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Active)));
        }
    }

    private sealed class Logger : IBaselineZLogger
    {
        public void InfoMessage(string message) { }
        public void WarningMessage(string message) { }
        public void ErrorMessage(string message) { }
        public void ShowWarning(string message) { }
        public void ShowError(string message) { }
    }
}
