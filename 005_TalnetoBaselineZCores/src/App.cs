using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Registration.LightInject;
using Talneto.BaselineZ.Cores.UI.Services;
using System.Reactive.Linq;
using System.Windows;

namespace Talneto.BaselineZ.Cores;

/// <summary>
/// Application entry point: builds the service container, ties the toolbar's enabled state to the
/// licence tier and runs the shared start and exit hooks.
/// </summary>
public class App : Client.UI.BaselineZApplication
{
    public App()
    {
        StartupUri = new Uri("pack://application:,,,/Talneto.BaselineZ.Client.UI;component/Views/Main/MainWindow.xaml");
    }

    protected override IServiceContainer CreateContainer()
    {
        return ContainerFactory.CreateContainer<ApplicationRoot>();
    }

    protected override void OnStartup(StartupEventArgs e)
    {
        // base.OnStartup runs first: it creates the container and starts the hosted services.
        base.OnStartup(e);
        // Null licences are skipped, so the toolbar keeps its prior state until a licence arrives;
        // only Enterprise and Trial enable it. Results are marshalled to the UI thread before
        // setting Enabled.
        Services
            .Resolve<IConnection>()
            .WhenAnyValue(x => x.License)
            .Where(x => x is not null)
            .Select(x => x.License is Contracts.Accounts.License.Enterprise or Contracts.Accounts.License.Trial)
            .ObserveOn(ReactiveUI.RxApp.MainThreadScheduler)
            .Subscribe(x =>
            {
                ServiceRoot.Resolve<Cores.UI.Controls.ToolBarUserControlModel>().Enabled = x;
            });

        // The licence subscription is set up before the shared start hook, and both before the
        // StartupUri window loads once OnStartup returns.
        AppStartAndExit.OnStart();
    }

    protected override void OnExit(ExitEventArgs e)
    {
        AppStartAndExit.OnExit();

        // Shared exit hook runs first, while container services can still be resolved; the base call
        // then stops the hosted services and disposes the container.
        base.OnExit(e);
    }
}
