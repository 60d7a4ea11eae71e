using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.Registration.LightInject;

/// <summary>
/// Builds the application's container over LightInject.
/// </summary>
public static class ContainerFactory
{
    /// <summary>
    /// Configures the root module TRoot (which adds the others), builds the container and makes it
    /// the ServiceRoot.
    /// </summary>
    public static IServiceContainer CreateContainer<TRoot>()
        where TRoot : IModule, new()
    {
        var registration = new Registrar();
        registration.AddModule<TRoot>();
        var container = new Container(registration.Build());
        ServiceRoot.Set(container);
        return container;
    }
}
