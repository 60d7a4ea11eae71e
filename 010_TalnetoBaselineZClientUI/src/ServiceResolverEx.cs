using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI;

public static class ServiceResolverEx
{
    /// <summary>
    /// All the registrations of T, in registration order.
    /// </summary>
    public static IEnumerable<T> ResolveAll<T>(this IServiceResolver resolver) => resolver.Resolve<IEnumerable<T>>();
}
