using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Client;

/// <summary>
/// Keeps the connection over the program's run: on start it restores the known servers and
/// connects to the last one used, it connects on request and stores the known servers.
/// </summary>
public sealed class BaselineZClient : IHostedService
{
    private const string KnownServersKey = "KnownServers";

    private readonly IConnection m_connection;
    private readonly ISettingsService m_settings;

    public BaselineZClient(IConnection connection, ISettingsService settings)
    {
        m_connection = connection;
        m_settings = settings;
    }

    public async Task StartAsync(CancellationToken cancellationToken)
    {
        var servers = m_settings.Get<BaselineZServer[]>(KnownServersKey, []);
        ((Core.Client.Connection)m_connection).SetKnownServers(servers);

        // The connected server is kept first in the list.
        if (servers.Length > 0)
        {
            try
            {
                await m_connection.Connect(servers[0]);
            }
            catch
            {
                // The user picks a server again.
            }
        }
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        Save();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Connects to the server and stores it first among the known servers; the value is the
    /// server's isAlive answer.
    /// </summary>
    public async Task<Result<IsAliveModel>> Connect(BaselineZServer server)
    {
        var alive = await m_connection.Connect(server);
        Save();
        return alive!;
    }

    private void Save() => m_settings.Set(KnownServersKey, m_connection.KnownServers.ToArray());
}
