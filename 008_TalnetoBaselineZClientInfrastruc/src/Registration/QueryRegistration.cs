using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Query;

namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

public static class QueryRegistration
{
    /// <summary>
    /// Registers a request handler among the IRequestHandler services that the query hands each
    /// request to.
    /// </summary>
    public static IServiceRegistration AddRequest<THandler>(this IServiceRegistration registration, Lifetime lifetime = Lifetime.Default)
        where THandler : IRequestHandler
    {
        return registration.Register(typeof(IRequestHandler), typeof(THandler), lifetime);
    }

    /// <summary>
    /// Registers a cache, and hands the same instance out under each IDynamicCache&lt;T&gt; it
    /// implements.
    /// </summary>
    public static IServiceRegistration AddCache<TCache>(this IServiceRegistration registration, Lifetime lifetime = Lifetime.Default)
        where TCache : IDynamicCache
    {
        registration.Register<TCache>(lifetime);
        foreach (var service in typeof(TCache).GetInterfaces()
                     .Where(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IDynamicCache<>)))
        {
            registration.Register(service, x => x.Resolve<TCache>()!);
        }

        return registration;
    }
}
