/*
 * Wraps each incoming point in an InformationPoint and adds all of them to the shared repository
 * in one AddRange call. The handler reports success on every call, even when the command holds no
 * points.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using Talneto.BaselineZ.Contracts;
using DynamicData;
using System.Linq;

namespace Talneto.BaselineZ.Cores.Application.Handlers;

internal sealed class InformationPointImportCommandHandler : ICommandHandler<InformationPointsImportCommand>
{
    private readonly CoresRepository m_repository;

    public InformationPointImportCommandHandler(CoresRepository repository)
    {
        m_repository = repository;
    }

    public Task<Result> ProcessAsync(InformationPointsImportCommand command)
    {
        // Select is lazy, so the wrappers are created while AddRange enumerates them.
        m_repository.InformationPoints.AddRange(
            command.Points.Select(x => new InformationPoint(x))
        );

        return Task.FromResult(Result.Success);
    }
}
