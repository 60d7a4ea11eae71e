/*
 * Handles a connect command by passing its server to the shared client, which does the connecting
 * and supplies the IsAlive result.
 */
using System.Net.Http;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Core.Client;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Connect;

internal sealed class ConnectCommandHandler : ICommandHandler<ConnectCommand, IsAliveModel>
{
    private readonly BaselineZClient m_client;

    public ConnectCommandHandler(BaselineZClient client)
    {
        m_client = client;
    }

    public async Task<Result<IsAliveModel>> ProcessAsync(ConnectCommand command)
    {
        // A missing server throws instead of returning an error Result, so callers must always set
        // Server before sending the command.
        if (command.Server == null)
            throw new ArgumentNullException(nameof(command.Server));

        // The client's result, success or failure, is returned unchanged; this handler adds no
        // error handling of its own.
        return await m_client.Connect(command.Server);
    }
}
