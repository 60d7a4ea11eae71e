using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Data.Net;

namespace Talneto.BaselineZ.Client.Application;

/// <summary>
/// Registers the application services that the client's parts share: model resolving, naming, the sync tree,
/// textures, depths, the JSON serializer and the unit system.
/// </summary>
public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.Register<IModelResolverService, ModelResolverService>(Lifetime.Shared);
        registration.Register<INamingService, NamingService>(Lifetime.Shared);
        registration.Register<ITextureService, TextureService>(Lifetime.Shared);
        registration.Register<IDepthService, DepthService>(Lifetime.Shared);
        registration.Register<IModelTreeBuilder, ModelTreeBuilder>(Lifetime.Shared);
        registration.Register<IJsonSerializer, DefaultJsonSerializer>(Lifetime.Singleton);
        registration.AddBaselineZUnitSystem();
    }
}
