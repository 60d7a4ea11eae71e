namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// A set of registrations; modules add their services, and further modules, to the registration.
/// </summary>
public interface IModule
{
    void Configure(IServiceRegistration registration);
}
