/*
 * Wires the client core into the host by registering its services, command handlers, previews,
 * processors, validators, importers and caches with an IServiceRegistration, then adds the domain
 * layer's module through the DomainModule alias. Configure does nothing but register: it records
 * how each contract is produced and with which Lifetime, and the objects are built later when
 * something resolves them. Two registrations forward an interface to a concrete class that is
 * already registered, so a consumer asking for the interface gets what the concrete registration
 * provides. Several contracts, among them IModelPreview, IProcessor, IImporter and
 * IRepositoryTreeValidator, receive many implementations in a row.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Core.Client;
using Talneto.BaselineZ.Client.Core.Domain;
using Talneto.BaselineZ.Client.Core.Handlers.Connect;
using Talneto.BaselineZ.Client.Core.Handlers.Import;
using Talneto.BaselineZ.Client.Core.Handlers.InformationPoints;
using Talneto.BaselineZ.Client.Core.Handlers.Posts;
using Talneto.BaselineZ.Client.Core.Handlers.Projects;
using Talneto.BaselineZ.Client.Core.Handlers.Repository;
using Talneto.BaselineZ.Client.Core.Handlers.Sync;
using Talneto.BaselineZ.Client.Core.InformationPoints;
using Talneto.BaselineZ.Client.Core.Processing.Arrays;
using Talneto.BaselineZ.Client.Core.Processing.Importers;
using Talneto.BaselineZ.Client.Core.Processing.InformationPoints;
using Talneto.BaselineZ.Client.Core.Processing.Preview;
using Talneto.BaselineZ.Client.Core.Processing.Unity;
using Talneto.BaselineZ.Client.Core.Processing.Validation;
using Talneto.BaselineZ.Client.Core.Queries;
using Talneto.BaselineZ.Client.Core.Repository;
using Talneto.BaselineZ.Client.Core.Simplifiers;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;
using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;
using Talneto.BaselineZ.Client.Core.Simplifiers.Well;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Contracts.Accounts;
using DomainModule = Talneto.BaselineZ.Client.Domain.Module;

namespace Talneto.BaselineZ.Client.Core;

/// <summary>
/// Implements IModule so the host can call Configure. The class keeps no fields, so every call
/// issues exactly the same registrations.
/// </summary>
public sealed class Module : IModule {
  /// <summary>
  /// Every call below runs unconditionally and in sequence, so the registered set never depends on
  /// runtime state such as the connection or the selected project.
  /// </summary>
  public void Configure(IServiceRegistration registration) {
    //  Client
    registration.Register<BaselineZClient>(Lifetime.Shared);
    // The factory resolves BaselineZClient instead of naming a type. The hosted-service entry
    // therefore hands out the client's own registration rather than constructing a second
    // BaselineZClient, and whatever sharing Lifetime.Shared gives the client also applies here.
    registration.Register<IHostedService>(x => x.Resolve<BaselineZClient>());

    // The licence observable on the next line is read from the resolved IConnection, so changing
    // Connection's lifetime changes which connection instance the licence gate follows.
    registration.Register<IConnection, Connection>(Lifetime.Shared);
    // The module licence gate follows the connected user's licence.
    registration.Register<IObservable<LicenseModel>>(x => x.Resolve<IConnection>().WhenAnyValue(c => c.License));
    registration.Register<IProjects, Projects>(Lifetime.Shared);
    registration.Register<IProjectsQuery, ProjectsQuery>(Lifetime.Shared);
    // Consumers that resolve IHttpClientFactory from this container get BzHttpClientFactory,
    // registered with Lifetime.Shared.
    registration.Register<IHttpClientFactory, BzHttpClientFactory>(Lifetime.Shared);
    registration.Register<IRepositoryFactory, RepositoryFactory>(Lifetime.Shared);

    //  Queries
    registration.Register<IDiscoveryQuery, DiscoveryQuery>(Lifetime.Shared);
    registration.Register<IActiveProjectWatcher, ActiveProjectWatcher>(Lifetime.Shared);
    // Unlike the Shared query registrations around it, IRepositoryQuery is Transient. Consumers
    // should not expect state kept in one resolved query to appear in another.
    registration.Register<IRepositoryQuery, RepositoryQuery>(Lifetime.Transient);

    //  Builders
    registration.Register<IRepositoryBuilder, DefaultRepositoryBuilder>(Lifetime.Transient);

    //  Commands
    registration.AddCommand<ConnectCommandHandler>();
    // Each AddCommand call adds one handler type and passes no lifetime argument, so the handler's
    // lifetime is whatever AddCommand applies.
    registration.AddCommand<ProjectSelectCommandHandler>();
    registration.AddCommand<ProjectImportCommandHandler>();
    registration.AddCommand<PostCreateCommandHandler>();
    registration.AddCommand<SyncCommandHandler>();
    registration.AddCommand<ClearActiveRepositoryCommandHandler>();
    registration.AddCommand<ClearAllRepositoriesCommandHandler>();
    registration.AddCommand<OpenRepositoryStorageCommandHandler>();
    registration.AddCommand<ValidateRepositoryCommandHandler>();
    registration.AddCommand<RemoveServerCommandHandler>();
    registration.AddCommand<TryConnectCommandHandler>();
    registration.AddCommand<CanPublishCommandHandler>();
    registration.AddCommand<ValidateMeshFileCommandHandler>();
    registration.AddCommand<ImportMeshFileCommandHandler>();

    //  Model Queries
    registration.Register<IModelQuery, ModelQuery>(Lifetime.Shared);

    //  Like processing model queries into some abstraction
    registration.Register<IProcessingService, ProcessingService>(Lifetime.Shared);

    //  Imports formal file format, and adds result into processing service
    registration.Register<IImporterService, ImporterService>(Lifetime.Shared);

    //  Queries in the model too:
    //  Viewer prepated models
    registration.Register<IModelPreview, CoreSetPreview>();
    // Each line adds one more IModelPreview implementation to the same contract. Removing a line
    // drops that preview without affecting the others.
    registration.Register<IModelPreview, ImagePreview>();
    registration.Register<IModelPreview, InformationPointPreview>();
    registration.Register<IModelPreview, MarkerSetPreview>();
    registration.Register<IModelPreview, LogSetPreview>();
    registration.Register<IModelPreview, Grid3DPreview>();
    registration.Register<IModelPreview, PointSetPreview>();
    registration.Register<IModelPreview, PolylineSetPreview>();
    registration.Register<IModelPreview, TrimeshPreview>();
    registration.Register<IModelPreview, SeismicPreview>();
    registration.Register<IModelPreview, WellborePreview>();
    registration.Register<IModelPreview, WellDesignPreview>();
    registration.Register<IModelPreview, SolutionPreview>();
    registration.Register<IModelPreview, PropertyPreview>();
    registration.Register<IModelPreview, SeismicLine2DPreview>();
    registration.Register<IModelPreview, GeoTargetPreview>();
    registration.Register<IModelPreview, OutcropPreview>();

    //  Processing
    registration.Register<IProcessor, DoubleToFloatArrayProcessor>();    // Other fomats demands a float32[], so we can use double64 for our storage

    //  Unity can use only float32[]. Thus, we convert imported file data to float32 data prorcessed by the unity viewer
    registration.Register<IProcessor, UnityMarkerSetProcessor>();
    // These Unity processors join DoubleToFloatArrayProcessor as IProcessor registrations.
    // InformationPointProcessor is also registered as IProcessor further down, so the IProcessor
    // set is spread across two places in this method.
    registration.Register<IProcessor, UnityPointSetProcessor>();
    registration.Register<IProcessor, UnityPolylineProcessor>();
    registration.Register<IProcessor, UnityPolylineSetProcessor>();
    registration.Register<IProcessor, UnityTrimeshProcessor>();
    registration.Register<IProcessor, UnityVoxelVolumeProcessor>();
    registration.Register<IProcessor, UnityWellboreProcessor>();
    registration.Register<IProcessor, UnityWellDesignProcessor>();
    registration.Register<IProcessor, UnityPillarGridProcessor>();


    //  Data Validation before uploading a file
    registration.Register<IRepositoryTreeValidator, LogSetValidator>();
    // All validators share the IRepositoryTreeValidator contract. Support for validating another
    // data kind is added with one more line in this group.
    registration.Register<IRepositoryTreeValidator, MarkerSetValidator>();
    registration.Register<IRepositoryTreeValidator, TrimeshValidator>();
    registration.Register<IRepositoryTreeValidator, VoxelDataValidator>();
    registration.Register<IRepositoryTreeValidator, WellboreValidator>();
    registration.Register<IRepositoryTreeValidator, WellDesignValidator>();
    registration.Register<IRepositoryTreeValidator, CoreValidator>();
    registration.Register<IRepositoryTreeValidator, ImageValidator>();
    registration.Register<IRepositoryTreeValidator, PillarGridValidator>();
    registration.Register<IRepositoryTreeValidator, OutcropValidator>();

    //  Sync requirements
    registration.Register<ISyncRequirement, SyncUserRequirement>();
    // Two ISyncRequirement implementations are registered here, and a further sync requirement is
    // added the same way.
    registration.Register<ISyncRequirement, PushPermissionRequirement>();

    //  Repository Query parts
    registration.AddRequest<RepositoryContentsRequest>();

    //  Cache for storing recent preview
    registration.AddCache<RepositoryModelCache>(Lifetime.Shared);

    //  Cache for loaded model files
    registration.AddCache<RepositoryContentsCache>(Lifetime.Shared);

    //  Grid3D Document Model Simplifier Settings
    registration.Register<IGrid3DSimplifierSettingsStorage, Grid3DSimplifierSettingsStorage>(Lifetime.Shared);

    //  Surface Document Model Simplifier Settings
    registration.Register<ISurfaceSimplifierSettingsStorage, SurfaceSimplifierSettingsStorage>(Lifetime.Shared);

    //  Seismic Document Model Simplifier Settings
    registration.Register<ISeismicVolumeSimplifierSettingsStorage, SeismicVolumeSimplifierSettingsStorage>(Lifetime.Shared);

    //  Repository Document Model -- model parts
    registration.Register<IModelQueryPart, RepositoryQueryPart>();

    //  Initializes when a model is changed
    registration.Register<IModelResolver, RepositoryResolver>();

    //  Initializes when a model is changed
    registration.Register<IModelResolver, RepositoryObjectsResolver>();

    //  Transfers repository data to Viewer data
    registration.Register<IWellSimplifierService, WellSimplifierService>(Lifetime.Shared);
    registration.Register<ISurfaceSimplifierService, SurfaceSimplifierService>(Lifetime.Shared);
    // Unlike the well, surface and Grid3D simplifier services, this one is registered with
    // Lifetime.Singleton rather than Lifetime.Shared. Keep this in mind when reasoning about how
    // its instance is shared.
    registration.Register<ISeismicVolumeSimplifierService, SeismicVolumeSimplifierService>(Lifetime.Singleton);
    registration.Register<IGrid3DSimplifierService, Grid3DSimplifierService>(Lifetime.Shared);
    // SimplifierSettingsService is registered separately from the Grid3D, surface and seismic
    // settings storages above, each with Lifetime.Shared.
    registration.Register<ISimplifierSettingsService, SimplifierSettingsService>(Lifetime.Shared);

    //  Information Points and Targets
    registration.Register<IProcessor, InformationPointProcessor>();

    //  Transfer Informtionpoints to the viewer data types
    registration.Register<IModelQueryPart, InformationPointQueryPart>();

    //  Datasource for information points. Data Source is used by the UI Tree, represents an aggregated information point
    registration.Register<InformationPointDataSource>(Lifetime.Shared);
    // This follows the same forwarding pattern as the hosted client. IDataSource resolves through
    // InformationPointDataSource's own Shared registration, so the tree's data source and direct
    // users of InformationPointDataSource get the instance that registration provides.
    registration.Register<IDataSource>(x => x.Resolve<InformationPointDataSource>());

    //  Information Point Naming
    registration.Register<IInformationPointNamingService, InformationPointNamingService>(Lifetime.Shared);

    //  Information Point Commands (Create, Update, TargetType)
    registration.AddCommand<InformationPointAddCommandHandler>();
    // The update and target-type handlers join the add handler on the line above. All three go
    // through AddCommand, like the connection and project handlers earlier.
    registration.AddCommand<InformationPointUpdateCommandHandler>();
    registration.AddCommand<InformationPointTargetTypeCommandHandler>();

    //  2D Models From/To Domain
    registration.Register<IModelResolver, DomainResolver>(Lifetime.Shared);

    //  File Series Importers
    registration.Register<IImporter, InformationPointImporter>();
    // Each importer becomes another IImporter registration alongside InformationPointImporter.
    // ImporterService is registered earlier as its own Shared service.
    registration.Register<IImporter, WellboreImporter>();
    registration.Register<IImporter, WellDesignImporter>();
    registration.Register<IImporter, TrimeshImporter>();
    registration.Register<IImporter, PolylineSetImporter>();
    registration.Register<IImporter, PointSetImporter>();
    registration.Register<IImporter, GeoTargetImporter>();

    //  Domain registrations
    registration.AddModule<DomainModule>();
  }
}
