using LightInject;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using IServiceContainer = Talneto.BaselineZ.Client.Infrastructure.Registration.IServiceContainer;
using IServiceResolver = Talneto.BaselineZ.Client.Infrastructure.Registration.IServiceResolver;

namespace Talneto.BaselineZ.Client.Registration.LightInject;

/// <summary>
/// Resolves through a LightInject scope (or the container itself). It is not disposable, so the
/// scope that hands it out does not dispose it.
/// </summary>
internal class Resolver(IServiceFactory factory, global::LightInject.ServiceContainer container) : IServiceResolver
{
    public T Resolve<T>() => (T)factory.GetInstance(typeof(T));

    public object Resolve(Type type) => factory.GetInstance(type);

    public bool CanResolve(Type type) => container.CanGetInstance(type, string.Empty);

    public IServiceScope BeginScope() => new ResolverScope(factory.BeginScope(), container);
}

/// <summary>
/// A scope begun by BeginScope; disposing it ends the LightInject scope.
/// </summary>
internal sealed class ResolverScope(Scope scope, global::LightInject.ServiceContainer container) : Resolver(scope, container), IServiceScope
{
    public void Dispose() => scope.Dispose();
}

/// <summary>
/// The container: resolves through its root scope, so a Scoped service resolved outside any other
/// scope is one per application. Disposing it disposes that scope, then the container.
/// </summary>
internal sealed class Container : IServiceContainer
{
    private readonly global::LightInject.ServiceContainer m_container;
    private readonly ResolverScope m_root;

    public Container(global::LightInject.ServiceContainer container)
    {
        m_container = container;
        m_root = new ResolverScope(container.BeginScope(), container);
    }

    public T Resolve<T>() => m_root.Resolve<T>();

    public object Resolve(Type type) => m_root.Resolve(type);

    public bool CanResolve(Type type) => m_root.CanResolve(type);

    public IServiceScope BeginScope() => m_root.BeginScope();

    public void Dispose()
    {
        ServiceRoot.Clear(this);
        m_root.Dispose();
        m_container.Dispose();
    }
}
