using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Formats.Application.Seismic.Commands;
using Talneto.BaselineZ.Formats.Application.Seismic.Domain;
using Talneto.BaselineZ.Formats.Application.Seismic.Processing;
using Talneto.BaselineZ.Formats.Application.Seismic.Query;
using Talneto.BaselineZ.Formats.Application.Seismic.Services;

namespace Talneto.BaselineZ.Formats.Application.Seismic;

/// <summary>
/// Where the SEG-Y client plugs itself in.
///
/// Registers the SEG-Y store, the solution source, the query parts, the processors and the
/// commands that make a SEG-Y volume importable, selectable and processable.
/// </summary>
public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        // The store is a singleton so the solution source, resolver and renamer registered here
        // all see the same set of volumes.
        registration.Register<ISeismicStore, SeismicStore>(Lifetime.Singleton);
        registration.Register<ISolutionSource,  SegySolutionSource>(Lifetime.Singleton);

        // Query parts and processors take the default lifetime, unlike the store-backed services
        // above.
        registration.Register<IModelQueryPart,  SegyVolumeQueryPart>();
        registration.Register<IModelResolver,   SegyVolumeResolver>(Lifetime.Singleton);
        registration.Register<IModelRenamer,    SegyVolumeRenamer>(Lifetime.Singleton);
        registration.Register<IProcessor,       SegyVolumeProcessor>();
        registration.Register<IProcessor,       SegySolutionProcessor>();

        // Both command handlers come after the store they work against is registered.
        registration.AddCommand<PreviewSegyCommandHandler>();
        registration.AddCommand<ImportSegyCommandHandler>();
    }
}
