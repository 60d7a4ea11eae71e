using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

public static class RegistrationExtensions
{
    /// <summary>
    /// Adds an application module: its registrations, and its descriptor for the module catalog.
    /// </summary>
    public static IServiceRegistration AddApplicationModule<T>(this IServiceRegistration registration)
        where T : IApplicationModule, new()
    {
        var module = new T();
        registration.Register(_ => module.Descriptor, Lifetime.Singleton);
        module.Configure(registration);
        return registration;
    }

    /// <summary>
    /// Registers a command handler under each ICommandHandler&lt;T&gt; and
    /// ICommandHandler&lt;T, TResult&gt; it implements, so the command bus finds it for those
    /// commands.
    /// </summary>
    public static IServiceRegistration AddCommand<THandler>(this IServiceRegistration registration, Lifetime lifetime = Lifetime.Default)
        where THandler : ICommandHandler
    {
        foreach (var service in typeof(THandler).GetInterfaces()
                     .Where(x => x.IsGenericType)
                     .Where(x => x.GetGenericTypeDefinition() == typeof(ICommandHandler<>)
                                 || x.GetGenericTypeDefinition() == typeof(ICommandHandler<,>)))
        {
            registration.Register(service, typeof(THandler), lifetime);
        }

        return registration;
    }
}
