/*
 * Rebuilds an information point from an update command and stores it in the container. The kind of
 * location picks the point type. Text, color, category and attached files are then copied from the
 * command before AddOrUpdate. The work is synchronous and returned as a completed task.
 */
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Core.Repository;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.InformationPoints;

internal sealed class InformationPointUpdateCommandHandler(IInformationPointsContainer container)
    : ICommandHandler<InformationPointUpdateCommand>
{
    private IInformationPointsContainer m_container = container;

    public Task<Result> ProcessAsync(InformationPointUpdateCommand command)
    {
        return Task.FromResult(CreateInformationPoint(command));
    }

    public Result CreateInformationPoint(InformationPointUpdateCommand command)
    {
        var target = new InformationPointTarget(command.Target.Id, command.Target.Name!);

        // A DepthLocation makes a wellbore point with MD and angle, and a Point3DLocation makes a
        // generic point at X, Y, Z; any other location, including null, ends in BadRequest.
        InformationPoint? informationPoint = command.Location switch
        {
            InformationPointUpdateCommand.DepthLocation location => new WellboreInformationPoint
            {
                Id = command.InformationPoint.Id,
                Name = command.InformationPoint.Name,
                Target = target,
                MD = location.Md,
                Angle = location.Angle
            },
            InformationPointUpdateCommand.Point3DLocation location => new GenericInformationPoint
            {
                Id = command.InformationPoint.Id,
                Name = command.InformationPoint.Name,
                Target = target,
                Location = new(location.X, location.Y, location.Z),
            },
            _ => null
        };

        if (informationPoint is null)
        {
            return Result.Errors.BadRequest;
        }

        // Update details
        informationPoint.Text = command.Text;
        // A null color falls back to white.
        informationPoint.Color = command.Color ?? ColorModel.White;
        informationPoint.Category = command.Category;

        foreach (InformationPointUpdateCommand.InformationPointFile fileChange in command.Files)
        {
            // Each file is flagged as in the cloud only when it is a RepositoryFile, then appended
            // to the point built above, which is created fresh rather than loaded from the
            // container.
            InformationPointFile file = new(fileChange.File)
            {
                InCloud = fileChange.File is RepositoryFile,
                Selected = fileChange.Selected,
            };

            informationPoint.Files.Add(file);
        }

        m_container.AddOrUpdate(informationPoint);

        return Result.Success;
    }
}
