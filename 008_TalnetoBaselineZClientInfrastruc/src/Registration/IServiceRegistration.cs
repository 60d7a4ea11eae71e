namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// Registers services. A service type registered several times resolves, as a single service, to
/// its last registration, and as IEnumerable&lt;T&gt; (or IList, IReadOnlyList, array) to all of
/// them in registration order.
/// </summary>
public interface IServiceRegistration
{
    /// <summary>Registers the concrete type T as itself.</summary>
    IServiceRegistration Register<T>(Lifetime lifetime = Lifetime.Default);

    /// <summary>Registers TImplementation for TService.</summary>
    IServiceRegistration Register<TService, TImplementation>(Lifetime lifetime = Lifetime.Default)
        where TImplementation : TService;

    /// <summary>Registers a factory for T.</summary>
    IServiceRegistration Register<T>(Func<IServiceResolver, T> factory, Lifetime lifetime = Lifetime.Default);

    /// <summary>Registers implementation for service.</summary>
    IServiceRegistration Register(Type service, Type implementation, Lifetime lifetime = Lifetime.Default);

    /// <summary>Registers a factory for service.</summary>
    IServiceRegistration Register(Type service, Func<IServiceResolver, object> factory, Lifetime lifetime = Lifetime.Default);

    /// <summary>Adds the registrations of the module T.</summary>
    IServiceRegistration AddModule<T>() where T : IModule, new();
}
