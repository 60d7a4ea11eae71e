/*
 * Reports which kind of information point the command's target would get, using the same
 * classification as creation but discarding the resolved target; a null target gives None.
 */
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.InformationPoints;

internal sealed class InformationPointTargetTypeCommandHandler :
    ICommandHandler<InformationPointTargetTypeCommand, InformationPointTargetType>
{
    public Task<Result<InformationPointTargetType>> ProcessAsync(InformationPointTargetTypeCommand command)
    {
        return Task.FromResult<Result<InformationPointTargetType>>(
            command.Target.GetTargetType(out _));
    }
}
