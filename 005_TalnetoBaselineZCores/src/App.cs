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
public class App : System.Windows.Application
{
    private IServiceContainer m_container;

    public App()
    {
        StartupUri = new Uri("pack://application:,,,/Talneto.BaselineZ.Client.UI;component/Views/Main/MainWindow.xaml");
    }

    protected override void OnStartup(StartupEventArgs e)
    {
        m_container = ContainerFactory.CreateContainer<ApplicationRoot>();
        // Null licences are skipped, so the toolbar keeps its prior state until a licence arrives;
        // only Enterprise and Trial enable it. Results are marshalled to the UI thread before
        // setting Enabled.
        m_container
            .Resolve<IConnection>()
            .WhenAnyValue(x => x.License)
            .Where(x => x is not null)
            .Select(x => x.License is Contracts.Accounts.License.Enterprise or Contracts.Accounts.License.Trial)
            .ObserveOn(ReactiveUI.RxApp.MainThreadScheduler)
            .Subscribe(x =>
            {
                ServiceRoot.Resolve<Cores.UI.Controls.ToolBarUserControlModel>().Enabled = x;
            });

        // The container and licence subscription are set up before the shared start hook and
        // before the base call loads the StartupUri window.
        AppStartAndExit.OnStart();

        base.OnStartup(e);
    }

    protected override void OnExit(ExitEventArgs e)
    {
        AppStartAndExit.OnExit();

        // Shared exit hook runs first, while container services can still be resolved.
        m_container.Dispose();

        base.OnExit(e);
    }
}
