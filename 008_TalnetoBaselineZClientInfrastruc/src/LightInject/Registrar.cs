/*
 * Registrations are queued until Build, then grouped by service type. A type registered once gets
 * the empty name; a type registered several times gets names "#0000", "#0001" and so on, in order.
 * Because the container's default selector takes the greatest name, the last registration is the
 * one resolved as the single service. After Build, Add registers straight into the container under
 * the empty name. Factory entries go through a reflected generic call so that LightInject receives
 * a typed factory.
 */
using LightInject;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using IServiceRegistration = Talneto.BaselineZ.Client.Infrastructure.Registration.IServiceRegistration;
using IServiceResolver = Talneto.BaselineZ.Client.Infrastructure.Registration.IServiceResolver;

namespace Talneto.BaselineZ.Client.Registration.LightInject;

/// <summary>
/// Collects the registrations, then hands them to LightInject. LightInject keeps one registration
/// per service type and name, so a type registered several times gets each registration under a
/// numbered name: all of them resolve as the collection (in name, so registration, order), the last
/// one as the single service.
/// </summary>
internal sealed class Registrar : IServiceRegistration
{
    private readonly List<Entry> m_entries = [];
    private global::LightInject.ServiceContainer? m_container;

    public IServiceRegistration Register<T>(Lifetime lifetime = Lifetime.Default)
        => Add(new Entry(typeof(T), typeof(T), null, lifetime));

    public IServiceRegistration Register<TService, TImplementation>(Lifetime lifetime = Lifetime.Default)
        where TImplementation : TService
        => Add(new Entry(typeof(TService), typeof(TImplementation), null, lifetime));

    public IServiceRegistration Register<T>(Func<IServiceResolver, T> factory, Lifetime lifetime = Lifetime.Default)
        => Add(new Entry(typeof(T), null, x => factory(x)!, lifetime));

    public IServiceRegistration Register(Type service, Type implementation, Lifetime lifetime = Lifetime.Default)
        => Add(new Entry(service, implementation, null, lifetime));

    public IServiceRegistration Register(Type service, Func<IServiceResolver, object> factory, Lifetime lifetime = Lifetime.Default)
        => Add(new Entry(service, null, factory, lifetime));

    public IServiceRegistration AddModule<T>() where T : IModule, new()
    {
        new T().Configure(this);
        return this;
    }

    /// <summary>
    /// Creates the LightInject container with every registration made so far; later registrations
    /// go to it directly.
    /// </summary>
    public global::LightInject.ServiceContainer Build()
    {
        // Max picks the last numbered name, since zero-padding to four digits keeps text order
        // equal to registration order up to 9999 entries.
        var container = new global::LightInject.ServiceContainer(new ContainerOptions
        {
            EnablePropertyInjection = false,
            EnableVariance = false,
            EnableCurrentScope = false,
            DefaultServiceSelector = names => names.Max()!,
        });
        // A factory that resolves IServiceResolver gets a Resolver over the factory or scope
        // LightInject is resolving from.
        container.Register<IServiceResolver>(x => new Resolver(x, container));

        // GroupBy keeps the entries within each group in the order they were added, which fixes
        // the numbering.
        foreach (var group in m_entries.GroupBy(x => x.Service))
        {
            var entries = group.ToList();
            for (var i = 0; i < entries.Count; i++)
                Apply(container, entries[i], entries.Count == 1 ? string.Empty : $"#{i:D4}");
        }

        // The queue is emptied because later Add calls see m_container and bypass it.
        m_entries.Clear();
        m_container = container;
        return container;
    }

    private IServiceRegistration Add(Entry entry)
    {
        if (m_container is null)
            m_entries.Add(entry);
        else
            Apply(m_container, entry, string.Empty);
        return this;
    }

    private static void Apply(global::LightInject.ServiceContainer container, Entry entry, string name)
    {
        var lifetime = ToLifetime(entry.Lifetime);
        if (entry.Factory is null)
        {
            container.Register(entry.Service, entry.Implementation!, name, lifetime);
            return;
        }

        // LightInject's typed Register<T> needs the service type at compile time, so ApplyFactory
        // is closed over entry.Service at run time.
        typeof(Registrar)
            .GetMethod(nameof(ApplyFactory), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!
            .MakeGenericMethod(entry.Service)
            .Invoke(null, [container, entry.Factory, name, lifetime]);
    }

    /// <summary>
    /// The LightInject factory is wrapped in a Resolver, and the result is cast to T.
    /// </summary>
    private static void ApplyFactory<T>(global::LightInject.ServiceContainer container, Func<IServiceResolver, object> factory, string name, ILifetime? lifetime)
        => container.Register<T>(x => (T)factory(new Resolver(x, container)), name, lifetime);

    /// <summary>
    /// Singleton and Shared both become one instance per container. Default gives null, which
    /// leaves the lifetime to LightInject's own default.
    /// </summary>
    private static ILifetime? ToLifetime(Lifetime lifetime) => lifetime switch
    {
        Lifetime.Scoped => new PerScopeLifetime(),
        Lifetime.Singleton or Lifetime.Shared => new PerContainerLifetime(),
        _ => null
    };

    /// <summary>
    /// The Register overloads set exactly one of Implementation and Factory: type registrations
    /// leave Factory null, and factory registrations leave Implementation null.
    /// </summary>
    private sealed record Entry(Type Service, Type? Implementation, Func<IServiceResolver, object>? Factory, Lifetime Lifetime);
}
