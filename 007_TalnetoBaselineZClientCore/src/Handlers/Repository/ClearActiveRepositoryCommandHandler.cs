/*
 * Resets the local copy of one project's repository. It is allowed only when the connected server
 * uses default storage. A non-blank CustomPath makes it return Forbidden without opening anything.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Application.Queries;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Repository;

internal sealed class ClearActiveRepositoryCommandHandler : ICommandHandler<ClearActiveRepositoryCommand>
{
    // Services
    private IRepositoryFactory factory;
    private IConnection connection;

    // Constructors
    public ClearActiveRepositoryCommandHandler(IRepositoryFactory factory, IConnection connection)
    {
        this.factory = factory;
        this.connection = connection;
    }

    // Methods
    public async Task<Result> ProcessAsync(ClearActiveRepositoryCommand command)
    {
        // Only enable this when using default storage
        string customPath = this.connection.ConnectedServer.CustomPath;
        // ConnectedServer is read without a null check, so a connected server is expected here.
        if (!string.IsNullOrWhiteSpace(customPath))
        {
            return Result.Errors.Forbidden;
        }

        // Reset repository locals
        using var repository = await this.factory.Open(command.Project);
        // The using declaration above disposes the repository when the method returns or when
        // ResetAsync throws.
        await repository.Local.ResetAsync();
        return Result.Success;
    }
}
