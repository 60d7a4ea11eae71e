using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Windows;
using System.Windows.Threading;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;

namespace Talneto.BaselineZ.Client.UI;

/// <summary>
/// The base of the BaselineZ programs: on startup it creates the container, starts the hosted
/// services and runs the parts' start hooks; on exit it runs their exit hooks, stops the hosted
/// services and disposes the container.
/// </summary>
public abstract class BaselineZApplication : System.Windows.Application
{
    private IServiceContainer? m_container;
    private IReadOnlyList<IHostedService> m_hosted = [];

    protected BaselineZApplication()
    {
        // The program's main thread is the one of this application's dispatcher.
        BzApp.MainThreadSchedulerFactory = () => new SynchronizationContextScheduler(new DispatcherSynchronizationContext(Dispatcher));
    }

    /// <summary>
    /// The application's services, ready once base.OnStartup has run.
    /// </summary>
    public IServiceResolver Services
        => m_container ?? throw new InvalidOperationException("The services are created on startup.");

    /// <summary>
    /// Builds the application's container with its modules.
    /// </summary>
    protected abstract IServiceContainer CreateContainer();

    protected override void OnStartup(StartupEventArgs e)
    {
        m_container = CreateContainer();
        ServiceRoot.Set(m_container);

        // The services start side by side with the first window (the client may wait on its server);
        // a failed start is traced.
        m_hosted = m_container.Resolve<IEnumerable<IHostedService>>().ToList();
        foreach (var service in m_hosted)
            service.StartAsync(CancellationToken.None).ContinueWith(
                x => Trace.TraceError($"{service.GetType().Name} did not start: {x.Exception}"),
                TaskContinuationOptions.OnlyOnFaulted);

        foreach (var lifecycle in m_container.Resolve<IEnumerable<IApplicationLifecycle>>())
            lifecycle.OnStarted();

        base.OnStartup(e);
    }

    protected override void OnExit(ExitEventArgs e)
    {
        if (m_container is not null)
        {
            foreach (var lifecycle in m_container.Resolve<IEnumerable<IApplicationLifecycle>>())
                lifecycle.OnExiting();

            // Stopped in reverse order of their start.
            foreach (var service in m_hosted.Reverse())
                service.StopAsync(CancellationToken.None).GetAwaiter().GetResult();

            m_container.Dispose();
            ServiceRoot.Clear(m_container);
            m_container = null;
        }

        base.OnExit(e);
    }
}
