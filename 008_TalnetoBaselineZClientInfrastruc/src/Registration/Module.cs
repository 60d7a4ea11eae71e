using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Settings;

namespace Talneto.BaselineZ.Client.Infrastructure;

/// <summary>
/// Registers the infrastructure services: the command bus, the request query and the settings.
/// </summary>
public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.Register<ICommandBus, CommandBus>(Lifetime.Singleton);
        registration.Register<IQuery, RequestQuery>(Lifetime.Singleton);
        registration.Register<ISettingsService>(_ => new SettingsService(), Lifetime.Singleton);
    }
}
