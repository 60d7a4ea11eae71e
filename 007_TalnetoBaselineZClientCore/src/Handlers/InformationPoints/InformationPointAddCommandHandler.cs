/*
 * Creates an information point for a model target. The helper classifies the target and also
 * yields the model the point actually attaches to, which for an information-points folder is the
 * folder's owner. A wellbore or generic point is built, named by the naming service, stored in the
 * container and returned as a model, all synchronously inside a completed task.
 */
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Domain;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Core.Handlers.InformationPoints;

internal sealed class InformationPointAddCommandHandler(
    IInformationPointsContainer container,
    IInformationPointNamingService namingService)
    : ICommandHandler<InformationPointAddCommand, InformationPointModel>
{
    private IInformationPointsContainer m_container = container;
    private IInformationPointNamingService m_namingService = namingService;

    public Task<Result<InformationPointModel>> ProcessAsync(InformationPointAddCommand command)
    {
        return Task.FromResult(CreateInformationPoint(command));
    }

    public Result<InformationPointModel> CreateInformationPoint(InformationPointAddCommand command)
    {
        InformationPoint? informationPoint;

        // Whenever the type is WellBore or Generic, the helper has set ipTarget to a non-null
        // model, which the null-forgiving accesses below rely on; None leaves informationPoint
        // null and leads to BadRequest.
        switch (InformationPointTargetTypeHelper.GetTargetType(command.Target, out IModelBase? ipTarget))
        {
            case InformationPointTargetType.WellBore:
                informationPoint = new WellboreInformationPoint()
                {
                    Target = new InformationPointTarget(ipTarget!.Id, ipTarget.Name!),
                };
                break;
            case InformationPointTargetType.Generic:
                informationPoint = new GenericInformationPoint()
                {
                    Target = new InformationPointTarget(ipTarget!.Id, ipTarget.Name!),
                };
                break;
            default:
                informationPoint = null;
                break;
        }

        if (informationPoint is null)
        {
            return Result.Errors.BadRequest;
        }

        informationPoint.Name = m_namingService.SuggestName(ipTarget!);
        m_container.AddOrUpdate(informationPoint);

        var model = informationPoint.ToModel<InformationPointModel>();
        // TargetId is the resolved target, for example the wellbore that owns an
        // information-points folder, and not necessarily command.Target.
        model.TargetId = ipTarget!.Id;
        return model;
    }
}
