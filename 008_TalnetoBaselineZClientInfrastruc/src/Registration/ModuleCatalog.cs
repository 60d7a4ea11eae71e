using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// The application modules (see AddApplicationModule), ordered by their Order. A module is enabled
/// and visible unless it has been made unavailable, as the licence gate does; an id that names no
/// module, or a null id, counts as enabled and visible.
/// </summary>
public sealed class ModuleCatalog : IModuleCatalog, IDisposable
{
    private readonly Subject<Unit> m_changed = new();
    private IReadOnlyDictionary<string, ModuleAvailability> m_unavailable = new Dictionary<string, ModuleAvailability>();

    public ModuleCatalog(IEnumerable<ModuleDescriptor> descriptors)
    {
        All = descriptors.OrderBy(x => x.Order).ToList().AsReadOnly();
    }

    public IReadOnlyList<ModuleDescriptor> All { get; }

    public IObservable<Unit> Changed => m_changed;

    /// <summary>The module with this id; null for none, or for a null id.</summary>
    public ModuleDescriptor Find(string moduleId) => All.FirstOrDefault(x => moduleId is not null && x.Id == moduleId);

    public bool IsEnabled(string moduleId) => moduleId is null || !m_unavailable.ContainsKey(moduleId);

    public bool IsVisible(string moduleId) => moduleId is null || !m_unavailable.TryGetValue(moduleId, out var state) || state != ModuleAvailability.Hidden;

    /// <summary>
    /// Sets which modules are unavailable, and how; the others become available. Changed fires
    /// when that differs from before.
    /// </summary>
    public void SetUnavailable(IReadOnlyDictionary<string, ModuleAvailability> unavailable)
    {
        var before = Interlocked.Exchange(ref m_unavailable, unavailable);
        if (before.Count != unavailable.Count || before.Any(x => !unavailable.TryGetValue(x.Key, out var state) || state != x.Value))
            m_changed.OnNext(Unit.Default);
    }

    public void Dispose() => m_changed.Dispose();
}

/// <summary>
/// Makes each module whose LicenseFeature the current licence does not grant unavailable
/// (Disabled unless told otherwise). Until a licence arrives, and for an expired one, no feature is
/// granted. The licences come from the IObservable&lt;LicenseModel&gt; services registered.
/// </summary>
public sealed class ModuleLicenseGate : IDisposable
{
    private readonly ModuleCatalog m_catalog;
    private readonly ModuleAvailability m_unlicensed;
    private readonly IDisposable m_subscription;

    public ModuleLicenseGate(ModuleCatalog catalog, IEnumerable<IObservable<LicenseModel>> licenses, ModuleAvailability unlicensed = ModuleAvailability.Disabled)
    {
        m_catalog = catalog;
        m_unlicensed = unlicensed;
        Apply(null);
        m_subscription = licenses.Merge().Subscribe(Apply);
    }

    /// <summary>Applies a licence to the catalog.</summary>
    public void Apply(LicenseModel? license)
    {
        m_catalog.SetUnavailable(m_catalog.All
            .Where(x => !string.IsNullOrWhiteSpace(x.LicenseFeature) && !Grants(license, x.LicenseFeature))
            .ToDictionary(x => x.Id, _ => m_unlicensed));
    }

    public void Dispose() => m_subscription.Dispose();

    private static bool Grants(LicenseModel? license, string feature)
        => license is { IsExpired: false } && license.AddOns.Contains((LicenseAddOn)feature);
}

public static class ModuleCatalogRegistration
{
    /// <summary>
    /// Registers the module catalog. It is handed out once the licence gates registered (if any)
    /// have applied the licence to it.
    /// </summary>
    public static IServiceRegistration AddBaselineZModuleCatalog(this IServiceRegistration registration)
    {
        registration.Register<ModuleCatalog>(Lifetime.Singleton);
        registration.Register<IModuleCatalog>(x =>
        {
            _ = x.Resolve<IEnumerable<ModuleLicenseGate>>().ToList();
            return x.Resolve<ModuleCatalog>();
        }, Lifetime.Singleton);
        return registration;
    }

    /// <summary>
    /// Registers the module licence gate: a module whose licence feature the licence lacks is
    /// shown disabled (or hidden, when unlicensed says so).
    /// </summary>
    public static IServiceRegistration AddBaselineZModuleLicenseGate(this IServiceRegistration registration, ModuleAvailability unlicensed = ModuleAvailability.Disabled)
    {
        registration.Register(x => new ModuleLicenseGate(x.Resolve<ModuleCatalog>(), x.Resolve<IEnumerable<IObservable<LicenseModel>>>(), unlicensed), Lifetime.Singleton);
        return registration;
    }
}
