using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.Application.Registration;

public static class SolutionServiceRegistration
{
    /// <summary>
    /// Registers the solution service, which answers through the registered solution sources.
    /// </summary>
    public static IServiceRegistration AddBaselineZSolutionService(this IServiceRegistration registration) =>
        registration.Register<ISolutionService, SolutionService>(Lifetime.Singleton);
}
