namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// A service the application host starts after the container is built and stops on exit.
/// </summary>
public interface IHostedService
{
    Task StartAsync(CancellationToken cancellationToken);

    Task StopAsync(CancellationToken cancellationToken);
}
