/*
 * Checks the parameters of a generated wellbore and stores a new Wellbore in the shared
 * CoresRepository. It returns a model holding only the new id and name. All the work runs
 * synchronously, and ProcessAsync wraps the result in an already completed task.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Application.Commands.Cores;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Cores.Application.Handlers;

internal class GenerateDummyWellboreHandler : ICommandHandler<GenerateDummyWellbore, WellboreModel>
{
    private readonly CoresRepository m_repository;

    public GenerateDummyWellboreHandler(CoresRepository repository)
    {
        m_repository = repository;
    }


    public Task<Result<WellboreModel>> ProcessAsync(GenerateDummyWellbore command)
    {
        return Task.FromResult(Process(command));
    }

    private Result<WellboreModel> Process(GenerateDummyWellbore command)
    {
        // Length is Depth minus the start Z. For example, Depth 3000 with Z 100 gives 2900 and
        // passes, while Depth equal to Z gives 0 and is rejected.
        double wellLength = command.Depth - command.Location.Z;
        if (wellLength <= 0) {
            return Result.Error("Wellbore length needs to be positive (Depth - Z)");
        }

        // One station or fewer is rejected before anything is stored.
        if (command.NrOfStations < 2)
        {
            return Result.Error("Well needs at least 2 stations");
        }

        Wellbore bore = new(command.Name, command.Depth, command.Location, command.Color, command.NrOfStations);
        // The bore is added only after both checks pass.
        m_repository.Wellbores.Add(bore);

        return new WellboreModel() { Id = bore.Id, Name = bore.Name };

    }
}
