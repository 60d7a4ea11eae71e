/*
 * Registers the RESQML module's services with the host registration: one shared store repository,
 * the v201 helpers, a solution source and a model resolver, several query parts and processors, an
 * Eclipse writer, a v201 reader and a color service, and finally the unit system. The repository,
 * helpers, solution source, resolver and color service are singletons. Query parts, processors,
 * the writer and the reader are transient, so each resolution creates a new instance. The solution
 * source depends on the repository and listens for its store changes.
 */
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Formats.Application.Resqml.Processing;
using Talneto.BaselineZ.Formats.Application.Resqml.Query;
using Talneto.BaselineZ.Formats.Application.Resqml.Services;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Writers;

namespace Talneto.BaselineZ.Formats.Application.Resqml;

public sealed class Module : IModule {
    public void Configure(IServiceRegistration registration) {
        // As a singleton, the repository gives every consumer the same instance, so they all see
        // one current store and one stream of change notifications.
        registration.Register<IRaftRepository, RaftRepository>(Lifetime.Singleton);

        //Helpers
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

        //Grid2D
        registration.Register<IGrid2DHelper, Grid2DHelper>(Lifetime.Singleton);

        // Solution source subscribes to IRaftRepository.ResqmlStoreChanged.
        registration.Register<ISolutionSource, ResqmlSolutionSource>(Lifetime.Singleton);

        registration.Register<IModelResolver, ModelResolver>(Lifetime.Singleton);

        // Query parts
        registration.Register<IModelQueryPart, PropertyQueryPart>(Lifetime.Transient);
        // These query parts are all registered under the same IModelQueryPart interface, one call
        // per implementation, instead of each having its own interface.
        registration.Register<IModelQueryPart, Grid3DQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, SurfaceQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, WellboreQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, TrimeshQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, PolylineSetQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, Grid2DQueryPart>(Lifetime.Transient);

        // Processor
        registration.Register<IProcessor, SolutionProcessor>(Lifetime.Transient);
        // This processor comes from the client's Client.Application.Processing namespace, not from
        // this module's Resqml processing namespace, and is registered alongside the RESQML
        // processors.
        registration.Register<IProcessor, Client.Application.Processing.GlobalExtentProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, Grid3DProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, PropertiesProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, GridPropertyProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, SurfaceProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, WellboreProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, TrimeshProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, PolylineSetProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, Grid2DProcessor>(Lifetime.Transient);

        // Writers
        registration.Register<IEclipseWriter, EclipseWriter>(Lifetime.Transient);

        //Readers
        registration.Register<IResqmlReaderV201, ResqmlReaderV201>(Lifetime.Transient);
        // ColorService already draws from a static generator, so the singleton lifetime only saves
        // creating a new service per consumer.
        registration.Register<IColorService, ColorService>(Lifetime.Singleton);
        
        // The unit system services are added through an extension method on the registration, not
        // through a single Register call.
        registration.AddBaselineZUnitSystem();
    }
}
