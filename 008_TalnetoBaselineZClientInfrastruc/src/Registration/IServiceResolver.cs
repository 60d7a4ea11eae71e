using System.Diagnostics.CodeAnalysis;

namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// Resolves registered services. Resolving a type that is not registered throws.
/// </summary>
public interface IServiceResolver
{
    T Resolve<T>();

    object Resolve(Type type);

    /// <summary>Is the type registered, or a collection of a registered type?</summary>
    bool CanResolve(Type type);

    /// <summary>
    /// Begins a scope: Scoped services resolved through it are one instance per scope, and its
    /// disposable instances are disposed with it.
    /// </summary>
    IServiceScope BeginScope();
}

/// <summary>
/// A resolver scope.
/// </summary>
public interface IServiceScope : IServiceResolver, IDisposable
{
}

public static class ServiceResolverExtensions
{
    /// <summary>
    /// Resolves the type when it can be resolved; otherwise gives false and null.
    /// </summary>
    public static bool TryResolve(this IServiceResolver resolver, Type type, [NotNullWhen(true)] out object? service)
    {
        service = resolver.CanResolve(type) ? resolver.Resolve(type) : null;
        return service is not null;
    }

    public static bool CanResolve<T>(this IServiceResolver resolver) => resolver.CanResolve(typeof(T));
}
