using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Utils.UnitSystems;

namespace Talneto.BaselineZ.Client.Application.UnitSystem;

public static class UnitSystemRegistration
{
    /// <summary>
    /// Registers the unit system service and, once per process, the abbreviations of the units.
    /// </summary>
    public static void AddBaselineZUnitSystem(this IServiceRegistration registration)
    {
        UnitAbbreviationsRegistration.EnsureRegistered();
        registration.Register<IUnitSystemService, UnitSystemService>(Lifetime.Singleton);
    }
}
