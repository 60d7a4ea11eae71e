using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.Infrastructure;

/// <summary>
/// Registers the infrastructure services: the command bus.
/// </summary>
public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.Register<ICommandBus, CommandBus>(Lifetime.Singleton);
    }
}
