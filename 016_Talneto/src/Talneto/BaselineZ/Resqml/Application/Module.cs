/*
 * Registers the RESQML module's services with the application's service registration, then adds
 * the BaselineZ unit system. The store repository, the object helpers, the solution service, the
 * model resolver and the color service are registered as singletons. Query parts, processors, the
 * Eclipse writer and the RESQML 2.0.1 reader are registered as transient. Several implementations
 * are registered against the same IModelQueryPart and IProcessor interfaces, so each of those
 * interfaces has one entry per kind of model object: grid, property, surface, wellbore, trimesh,
 * polyline set and 2D grid.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Resqml.Application.Processing;
using Talneto.BaselineZ.Resqml.Application.Services;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Writers;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Resqml.Application.Query;

namespace Talneto.BaselineZ.Resqml.Application;

public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        // Registered as a singleton, so RaftSolutionService, which takes the repository in its
        // constructor, works on the same current-store instance as other code that resolves
        // IRaftRepository.
        registration.Register<IRaftRepository, RaftRepository>(Lifetime.Singleton);
        
        // The helpers are stateless in the code shown and are registered once each as singletons,
        // so readers, processors and the resolver can share them.
        registration.Register<IAbstractObjectHelper, AbstractObjectHelper>(Lifetime.Singleton);
        registration.Register<IRelationsHelper, RelationsHelper>(Lifetime.Singleton);
        registration.Register<IValuesHelper, ValuesHelper>(Lifetime.Singleton);
        registration.Register<IFirpHelper, FirpHelper>(Lifetime.Singleton);
        registration.Register<IGridHelper, GridHelper>(Lifetime.Singleton);
        registration.Register<IPropertyHelper, PropertyHelper>(Lifetime.Singleton);
        registration.Register<IWellHelper, WellHelper>(Lifetime.Singleton);
        registration.Register<ISurfaceHelper, SurfaceHelper>(Lifetime.Singleton);
        registration.Register<ITrimeshHelper, TrimeshHelper>(Lifetime.Singleton);
        registration.Register<IPolylineSetHelper, PolylineSetHelper>(Lifetime.Singleton);
        registration.Register<IGrid2DHelper, Grid2DHelper>(Lifetime.Singleton);
        
        registration.Register<ISolutionService, RaftSolutionService>(Lifetime.Singleton);
        
        registration.Register<IModelResolver, ModelResolver>(Lifetime.Singleton);
        
        // Each query part is registered against the same interface, so adding a new model kind
        // means adding another line here.
        registration.Register<IModelQueryPart, PropertyQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, Grid3DQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, SurfaceQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, WellboreQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, TrimeshQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, PolylineSetQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, Grid2DQueryPart>(Lifetime.Transient);
        
        // The same pattern applies to processors: one IProcessor registration per model kind, plus
        // solution-level and global-extent processors.
        registration.Register<IProcessor, SolutionProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, GlobalExtentProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, Grid3DProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, PropertiesProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, GridPropertyProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, SurfaceProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, WellboreProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, TrimeshProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, PolylineSetProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, Grid2DProcessor>(Lifetime.Transient);
        
        // Writer and reader are transient, so each resolution gets a fresh instance.
        registration.Register<IEclipseWriter, EclipseWriter>(Lifetime.Transient);
        registration.Register<IResqmlReaderV201, ResqmlReaderV201>(Lifetime.Transient);
        
        registration.Register<IColorService, ColorService>(Lifetime.Singleton);
        
        registration.AddBaselineZUnitSystem();
    }
}
