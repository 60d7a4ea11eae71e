using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Tests.ClientModels;

/// <summary>
/// The registrations of Client.Core's module that browsing a repository uses, in the module's
/// order (that module is not in the build yet: it also registers the handlers still missing).
/// </summary>
internal static class CoreParts
{
    private const string Core = "Talneto.BaselineZ.Client.Core.";

    public static void Register(IServiceRegistration r)
    {
        r.Register<IModelQuery, ModelQuery>(Lifetime.Shared);
        r.Register<IImporterService, ImporterService>(Lifetime.Shared);
        foreach (var preview in new[] { "CoreSet", "Image", "InformationPoint", "MarkerSet", "LogSet", "Grid3D", "PointSet", "PolylineSet",
                     "Trimesh", "Seismic", "Wellbore", "WellDesign", "Solution", "Property", "SeismicLine2D", "GeoTarget", "Outcrop" })
            r.Register(typeof(IModelPreview), Type($"Processing.Preview.{preview}Preview"));
        r.Register<IProcessingService, ProcessingService>(Lifetime.Shared);
        foreach (var processor in new[] { "Arrays.DoubleToFloatArrayProcessor", "Unity.UnityMarkerSetProcessor", "Unity.UnityPointSetProcessor",
                     "Unity.UnityPolylineProcessor", "Unity.UnityPolylineSetProcessor", "Unity.UnityTrimeshProcessor", "Unity.UnityVoxelVolumeProcessor",
                     "Unity.UnityWellboreProcessor", "Unity.UnityWellDesignProcessor", "Unity.UnityPillarGridProcessor", "InformationPoints.InformationPointProcessor" })
            r.Register(typeof(IProcessor), Type($"Processing.{processor}"));
        r.Register(typeof(IRequestHandler), Type("Queries.RepositoryContentsRequest"));
        Cache(r, "Repository.RepositoryModelCache", typeof(IDynamicCache<IModelBase>));
        Cache(r, "Repository.RepositoryContentsCache", typeof(IDynamicCache<RepositoryItem>));
        r.Register(Type("Simplifiers.Grid3D.IGrid3DSimplifierSettingsStorage"), Type("Simplifiers.Grid3D.Grid3DSimplifierSettingsStorage"), Lifetime.Shared);
        r.Register(Type("Simplifiers.Surface.ISurfaceSimplifierSettingsStorage"), Type("Simplifiers.Surface.SurfaceSimplifierSettingsStorage"), Lifetime.Shared);
        r.Register(Type("Simplifiers.Seismic.ISeismicVolumeSimplifierSettingsStorage"), Type("Simplifiers.Seismic.SeismicVolumeSimplifierSettingsStorage"), Lifetime.Shared);
        r.Register(typeof(IModelQueryPart), Type("Queries.RepositoryQueryPart"));
        r.Register(typeof(IModelResolver), Type("Repository.RepositoryResolver"));
        r.Register(typeof(IModelResolver), Type("Repository.RepositoryObjectsResolver"));
        r.Register(Type("Simplifiers.ISimplifierSettingsService"), Type("Simplifiers.SimplifierSettingsService"), Lifetime.Shared);
        r.Register(typeof(IModelQueryPart), Type("InformationPoints.InformationPointQueryPart"));
        var dataSource = Type("InformationPoints.InformationPointDataSource");
        r.Register(dataSource, dataSource, Lifetime.Shared);
        r.Register(typeof(IDataSource), x => x.Resolve(dataSource));
        r.Register(typeof(IInformationPointNamingService), Type("InformationPoints.InformationPointNamingService"), Lifetime.Shared);
        r.Register(typeof(IModelResolver), Type("Domain.DomainResolver"), Lifetime.Shared);
        foreach (var importer in new[] { "InformationPoint", "Wellbore", "WellDesign", "Trimesh", "PolylineSet", "PointSet", "GeoTarget" })
            r.Register(typeof(IImporter), Type($"Processing.Importers.{importer}Importer"));
        r.AddModule<Talneto.BaselineZ.Client.Domain.Module>();
    }

    private static void Cache(IServiceRegistration r, string name, Type service)
    {
        var cache = Type(name);
        r.Register(cache, cache, Lifetime.Shared);
        r.Register(service, x => x.Resolve(cache));
    }

    private static Type Type(string name) => typeof(RepositoryContents).Assembly.GetType(Core + name, throwOnError: true)!;
}
