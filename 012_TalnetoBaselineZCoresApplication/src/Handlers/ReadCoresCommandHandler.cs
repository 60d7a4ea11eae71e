/*
 * Maps an imported core set description onto domain CoreSet, Core and CoreImage records and stores
 * the set in the shared repository. It returns a model with the set's generated id and name. Each
 * core and image receives its own generated Id.
 */
using Talneto.BaselineZ.Client.Application.Commands.Cores;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;
using Talneto.BaselineZ.Contracts;
using System.Linq;

namespace Talneto.BaselineZ.Cores.Application.Handlers;

internal sealed class ReadCoresCommandHandler : ICommandHandler<CoresImportCommand, CoreSetModel>
{
    private readonly CoresRepository m_repository;

    public ReadCoresCommandHandler(CoresRepository repository)
    {
        m_repository = repository;
    }

    public async Task<Result<CoreSetModel>> ProcessAsync(CoresImportCommand command)
    {
        // Task.Yield hands control back to the caller, so the mapping and storing run as a
        // continuation.
        await Task.Yield();

        var coreSet = new CoreSet(command.Name, command.Cores.Select(core =>
        {
            // The image list is built with ToList, so each Core holds a concrete list and not a
            // lazy query.
            return new Core(core.Name, core.Wellbore, core.Type, core.Images.Select(img =>
            {
                // Every required property has to be set here, or the code does not compile.
                return new CoreImage(img.File)
                {
                    Type = img.Type,
                    StartMD = img.StartMd,
                    EndMD = img.EndMd,
                    Diameter = img.Diameter,
                };
            }).ToList());
        }).ToList());


        // The set becomes visible to other handlers only once it is added here.
        m_repository.CoreSets.Add(coreSet);

        return new CoreSetModel() { Id = coreSet.Id, Name = coreSet.Name };
    }
}
