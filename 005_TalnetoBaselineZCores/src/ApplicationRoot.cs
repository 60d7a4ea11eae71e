/*
 * Describes the service registrations of the Cores application, and App.CreateContainer hands this
 * type to ContainerFactory to build the container. Configure adds the standard modules, then the
 * default services with the app's name, licence feature and credits, then the application and UI
 * modules. It ends with four select commands and the extension bar and page services.
 */
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services.Default;
using Talneto.BaselineZ.Cores.Application;

namespace Talneto.BaselineZ.Cores;

internal sealed class ApplicationRoot : IModule
{
    public void Configure(IServiceRegistration registration)
    {
        registration.AddStandardBaselineZAppModules();

        registration.RegisterDefaultBaselineZServices(
            info =>
            {
                info.ApplicationName = "BaselineZ Cores App";
                info.LicenseFeature = "bz-app-corez";
                // Each credit names a third-party library with its version and licence name, and
                // AddRange appends the three to the credits list.
                info.Credits.AddRange([new CreditInfo("DotNetProjects.WpfToolkit.DataVisualization", "6.1.94", "MS-PL", false), new CreditInfo("fo-dicom", "5.2.2", "MS-PL", false), new CreditInfo("ReactiveUI.WPF", "20.1.1", "MIT", false)]);
            });

        // Application
        registration.AddModule<Module>();

        // UI
        registration.AddModule<Cores.UI.Module>();
        // Four implementations share the ISelectCommand service, one per import route, and the
        // mesh command comes from the Formats UI namespace.
        registration.Register<Client.UI.Commands.ISelectCommand, Cores.UI.Commands.SelectCoresCommand>();
        registration.Register<Client.UI.Commands.ISelectCommand, Cores.UI.Commands.SelectInfoPointsCommand>();
        registration.Register<Client.UI.Commands.ISelectCommand, Cores.UI.Commands.SelectLogsCommand>();
        registration.Register<Client.UI.Commands.ISelectCommand, Formats.UI.Mesh.SelectMeshCommand>();
        registration.Register<Client.UI.Views.Extension.IExtensionBarChildService, Cores.Controls.ExtensionBarChildService>();
        registration.Register<Client.UI.Views.Extension.IExtensionPageChildService, Cores.Controls.ExtensionPageChildService>();
    }
}
