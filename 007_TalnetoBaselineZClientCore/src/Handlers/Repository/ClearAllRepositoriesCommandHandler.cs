/*
 * Clears every locally stored repository by calling ClearAll on the repository factory. The
 * injected IRepositoryFactory is cast to the concrete RepositoryFactory, so any other registered
 * implementation makes ProcessAsync throw InvalidCastException.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Repository;
using Talneto.BaselineZ.Client.Core.Repository;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Repository;

internal sealed class ClearAllRepositoriesCommandHandler : ICommandHandler<ClearAllRepositoriesCommand>
{
    public ClearAllRepositoriesCommandHandler(IRepositoryFactory factory)
    {
        this.factory = factory;
    }

    // Services
    private IRepositoryFactory factory;

    // Methods
    public Task<Result> ProcessAsync(ClearAllRepositoriesCommand command)
    {
        ((RepositoryFactory)this.factory).ClearAll();
        // ClearAll runs synchronously, so the result is wrapped in an already completed task.
        return Task.FromResult(Result.Success);
    }
}
