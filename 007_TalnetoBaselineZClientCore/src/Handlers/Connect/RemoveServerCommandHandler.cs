/*
 * Handles a remove-server command by dropping the server from the connection's known servers and
 * always reporting success.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Connect;
using Talneto.BaselineZ.Client.Core.Client;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Connect;

internal sealed class RemoveServerCommandHandler : ICommandHandler<RemoveServerCommand>
{
    private readonly Connection m_connection;

    public RemoveServerCommandHandler(IConnection connection)
    {
        // Requires the injected IConnection to be the concrete Connection type; any other
        // implementation makes this cast throw InvalidCastException at construction.
        m_connection = (Connection)connection;
    }

    public Task<Result> ProcessAsync(RemoveServerCommand command)
    {
        m_connection.RemoveKnownServer(command.Server);
        return Task.FromResult(Result.Success);
    }
}
