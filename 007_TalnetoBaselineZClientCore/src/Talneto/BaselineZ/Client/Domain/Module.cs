using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.Domain;

/// <summary>
/// Registers the containers of the client's domain items; each is also an IDomainContainer, which
/// the domain resolver looks up.
/// </summary>
public sealed class Module : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.Register<InformationPointsContainer>(Lifetime.Shared);
        registration.Register<IInformationPointsContainer>(x => x.Resolve<InformationPointsContainer>());
        registration.Register<IDomainContainer>(x => x.Resolve<InformationPointsContainer>());
    }
}
