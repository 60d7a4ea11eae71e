/*
 * Starts a WPF application whose services come from a container built around ApplicationRoot, and
 * shows the shell window once startup completes. ApplicationRoot's Configure adds the standard
 * modules, default services named "BaselineZ" with third-party credits, solution, module-catalog
 * and license-gate services, then the Shell module and three feature modules.
 */
using System.Collections.Generic;
using System.Windows;

using Talneto.BaselineZ.Client.Application.Registration;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Client.Shell;
using Talneto.BaselineZ.Client.Shell.Views;
using Talneto.BaselineZ.Client.UI;
using Talneto.BaselineZ.Client.UI.Services.Default;
using Talneto.BaselineZ.Cores.UI;
using Talneto.BaselineZ.Formats.UI.Resqml;
using Talneto.BaselineZ.Formats.UI.Seismic;

namespace Talneto.BaselineZ;

public partial class App : BaselineZApplication
{
    protected override IServiceContainer CreateContainer()
    {
        // ApplicationRoot is passed as the type argument, so its Configure method supplies the
        // registrations for the whole container.
        return ContainerFactory.CreateContainer<ApplicationRoot>();
    }

    protected override void OnStartup( StartupEventArgs e )
    {
        // The base startup runs before the shell window is resolved from Services; the resolved
        // object is cast to Window so Show can be called.
        base.OnStartup( e );
        ( (Window)this.Services.Resolve<ShellWindow>() ).Show();
    }
}

internal sealed class ApplicationRoot : IModule
{
    public void Configure( IServiceRegistration registration )
    {
        registration.AddStandardBaselineZAppModules();

        registration.RegisterDefaultBaselineZServices( x =>
            {
               x.ApplicationName = "BaselineZ";
               x.LicenseFeature = null;
               // Each credit gives a package name, version and license identifier.
               x.Credits.AddRange( [
                    new( "DotNetProjects.WpfToolkit.DataVisualization", "6.1.94", "MS-PL" ),
                    new( "fo-dicom", "5.2.6", "MS-PL" ),
                    new( "HDF.PInvoke.1.10", "1.10.612", "HDF5" )] );
            } );

        registration.AddBaselineZSolutionService();
        registration.AddBaselineZModuleCatalog();
        registration.AddBaselineZModuleLicenseGate();

        // The Shell module goes through AddModule, while the feature modules below go through
        // AddApplicationModule.
        registration.AddModule<Client.Shell.Module>();
        registration.AddApplicationModule<CoresModule>();
        registration.AddApplicationModule<ResqmlModule>();
        registration.AddApplicationModule<SeismicModule>();
    }
}
