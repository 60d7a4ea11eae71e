using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.Application.Handlers;
using Talneto.BaselineZ.Cores.Application.Import.Logs;
using Talneto.BaselineZ.Cores.Application.Processing;
using Talneto.BaselineZ.Cores.Application.Processing.Logs;
using Talneto.BaselineZ.Cores.Application.Query;
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application;

/// <summary>
/// Registers the Cores application: the in-memory store, its solution, the model-tree query parts,
/// the import command handlers and the publish processors.
/// </summary>
public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        // One store for the session: handlers, query parts and processors all see the same data.
        registration.Register<CoresRepository>(Lifetime.Singleton);

        registration.Register<ISolutionService, CoresSolutionService>(Lifetime.Singleton);
        registration.Register<IModelResolver, ModelResolver>(Lifetime.Singleton);
        registration.Register<IAreaQuery, AreaQuery>(Lifetime.Singleton);
        registration.Register<IDepthQuery, DummyWellboreDepthQuery>(Lifetime.Singleton);

        // Query parts
        registration.Register<IModelQueryPart, WellboresQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, WellboreQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, CoreSetQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, CoreQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, CoreImageQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, CoreLogSetsQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, LogSetQueryPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, CoreLogQueyPart>(Lifetime.Transient);
        registration.Register<IModelQueryPart, InformationPointQueryPart>(Lifetime.Transient);

        // Log import
        registration.Register<WellLogCsvParser>(Lifetime.Transient);
        registration.Register<WellLogLasParser>(Lifetime.Transient);
        registration.Register<WellLogImportService>(Lifetime.Transient);

        // Commands
        registration.AddCommand<ReadCoresCommandHandler>();
        registration.AddCommand<GenerateDummyWellboreHandler>();
        registration.AddCommand<InformationPointImportCommandHandler>();
        registration.AddCommand<ImportCsvLogCommandHandler>();
        registration.AddCommand<ImportLasLogCommandHandler>();
        registration.AddCommand<PreviewLasLogCommandHandler>();

        // Processors
        registration.Register<IProcessor, SolutionProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, GlobalExtentProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, CoreSetProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, OutcropProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, CoreLogSetProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, CoreLogProcessor>(Lifetime.Transient);
        registration.Register<IProcessor, DictionaryCoreLogProcessor>(Lifetime.Transient);

        // The log parsers read depths and values through the unit system.
        registration.AddBaselineZUnitSystem();
    }
}
