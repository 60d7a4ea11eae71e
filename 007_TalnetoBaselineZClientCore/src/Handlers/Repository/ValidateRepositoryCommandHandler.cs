/*
 * Checks a repository by opening it and pulling its remote changes. Success means only that the
 * open and the pull completed without throwing.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Repository;

internal sealed class ValidateRepositoryCommandHandler : ICommandHandler<ValidateRepositoryCommand>
{
    // Services
    private readonly IRepositoryFactory m_factory;

    // Constructors
    public ValidateRepositoryCommandHandler(IRepositoryFactory factory)
    {
        this.m_factory = factory;
    }

    // Methods
    public async Task<Result> ProcessAsync(ValidateRepositoryCommand command)
    {
        using var repository = await this.m_factory.Open(command.Repository);
        // Pull progress goes to a new Progress with no handler, so it is discarded. Errors from
        // Open or PullAsync surface as exceptions, not as an error Result.
        await repository.PullAsync(new Progress<Data.Repository.Progress>());
        return Result.Success;
    }
}
