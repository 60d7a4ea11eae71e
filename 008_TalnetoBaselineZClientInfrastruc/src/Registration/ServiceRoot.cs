namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// The application's root resolver, for code the container does not build (views, converters).
/// It is set when the container is created and cleared when that container is disposed.
/// </summary>
public static class ServiceRoot
{
    private static IServiceResolver? s_resolver;

    /// <summary>True while a container is set, false for example in the designer.</summary>
    public static bool IsAvailable => s_resolver is not null;

    public static T Resolve<T>() => Resolver.Resolve<T>();

    public static bool CanResolve<T>() => s_resolver?.CanResolve(typeof(T)) ?? false;

    /// <summary>Sets the root resolver, replacing any earlier one.</summary>
    public static void Set(IServiceResolver resolver) => s_resolver = resolver;

    /// <summary>Clears the root resolver, if it is still the given one.</summary>
    public static void Clear(IServiceResolver resolver) => Interlocked.CompareExchange(ref s_resolver, null, resolver);

    private static IServiceResolver Resolver
        => s_resolver ?? throw new InvalidOperationException("No service container has been created.");
}
