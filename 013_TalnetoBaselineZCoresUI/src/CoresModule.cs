/*
 * Describes the Cores module and registers its services: two nested modules, a singleton
 * lifecycle, three select commands, the extension bar and page services, a Cores ribbon section
 * and two toolbar contributions. The section and both contributions carry Id as their ModuleId,
 * and both contributions report the section name "Cores", which matches the section registered
 * here.
 */
using System.Windows.Media;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Commands.Toolbar;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.Views.Extension;
using Talneto.BaselineZ.Cores.UI.Commands;
using Talneto.BaselineZ.Cores.UI.Extension;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Toolbar;

namespace Talneto.BaselineZ.Cores.UI;

public sealed class CoresModule : IApplicationModule
{
    /// <summary>The module id.</summary>
    public const string Id = "cores";

    public ModuleDescriptor Descriptor { get; } = new(Id, "Cores")
    {
        Description = "Core images, core trays, core logs and information points.",
        LicenseFeature = "bz-app-corez",
        Order = 10,
    };

    public void Configure(IServiceRegistration registration)
    {
        registration.AddModule<Application.Module>();
        registration.AddModule<Module>();
        // Registered as one shared instance, so the start and exit hooks run on the same object.
        registration.Register<IApplicationLifecycle, CoresLifecycle>(Lifetime.Singleton);

        // Global commands
        registration.Register<ISelectCommand, SelectCoresCommand>();
        // Three implementations are registered under the same ISelectCommand service type, with no
        // lifetime argument.
        registration.Register<ISelectCommand, SelectInfoPointsCommand>();
        registration.Register<ISelectCommand, SelectLogsCommand>();

        // User controls
        registration.Register<IExtensionBarChildService, ExtensionBarChildService>();
        registration.Register<IExtensionPageChildService, ExtensionPageChildService>();

        // Cores ribbon section
        registration.Register(_ => new ToolbarSection(
            SectionName: "Cores",
            IconPath: Geometry.Parse("M12 3C7.58 3 4 4.79 4 7V17C4 19.21 7.59 21 12 21S20 19.21 20 17V7C20 4.79 16.42 3 12 3M18 17C18 17.5 15.87 19 12 19S6 17.5 6 17V14.77C7.61 15.55 9.72 16 12 16S16.39 15.55 18 14.77V17M18 12.45C16.7 13.4 14.42 14 12 14C9.58 14 7.3 13.4 6 12.45V9.64C7.47 10.47 9.61 11 12 11C14.39 11 16.53 10.47 18 9.64V12.45M12 9C8.13 9 6 7.5 6 7S8.13 5 12 5C15.87 5 18 6.5 18 7S15.87 9 12 9Z"),
            Order: 30,
            Title: "Publish") { ModuleId = Id }, Lifetime.Singleton);

        // Both contributions are singletons, so each builds its Items once in its constructor. The
        // File group has Order 5 and the Import group has Order 10.
        registration.Register<IToolbarContribution, CoresToolbarContribution>(Lifetime.Singleton);
        registration.Register<IToolbarContribution, CoresFileToolbarContribution>(Lifetime.Singleton);
    }
}
