/*
 * Builds an Outcrop from the command's parameters, mesh data and textures, then adds it to the
 * shared repository. The handler reports success on every call; it has no validation and no error
 * path of its own.
 */
using Talneto.BaselineZ.Client.Core.Handlers.Import;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Cores.Application.Handlers;

public class ImportOutcropMeshCommandHandler : ICommandHandler<ImportOutcropMeshCommand>
{
    private readonly CoresRepository m_repository;

    public ImportOutcropMeshCommandHandler(CoresRepository repository)
    {
        m_repository = repository;
    }

    public Task<Result> ProcessAsync(ImportOutcropMeshCommand command)
    {
        // SurfaceType is not a constructor argument, so it is set through the object initializer.
        var outcrop = new Outcrop(
            command.Parameters.Name,
            command.Parameters.FileName,
            command.Parameters.Color,
            command.Data,
            command.Textures)
        {
            SurfaceType = command.Parameters.SurfaceType
        };
        // The repository keeps the outcrop, along with its Id generated at construction.
        m_repository.Outcrops.Add(outcrop);
        return Task.FromResult(Result.Success);
    }
}
