/*
 * Classifies a model as a target for wellbore points, generic points or none, and also outputs the
 * model a point attaches to.
 */
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.Handlers.InformationPoints;

internal static class InformationPointTargetTypeHelper
{
    public static InformationPointTargetType GetTargetType(this IModelBase? target, out IModelBase? ipTarget)
    {
        if (target is null)
        {
            ipTarget = null;
            return InformationPointTargetType.None;
        }

        // Provide the given target.
        ipTarget = target;

        // Arms are tried in order, so a model matching an earlier pattern never reaches a later
        // one; any model type not listed falls through to Generic.
        return target switch
        {
            InformationPointModel => InformationPointTargetType.None,
            SolutionModel => InformationPointTargetType.None,
            CollectionModel collection => IsIpFolder(collection, out ipTarget),
            CoreModel or CoreSetModel => InformationPointTargetType.None,
            CoreImageModel => InformationPointTargetType.WellBore,
            PropertyModel property => IsLogProperty(property.Parent!)
                ? InformationPointTargetType.WellBore
                : InformationPointTargetType.None,
            WellboreModel or LogSetModel => InformationPointTargetType.WellBore,
            _ => InformationPointTargetType.Generic
        };
    }

    private static bool IsLogProperty(IModelBase? parent)
    {
        // Walks up the parent chain, starting at the property's parent, until it finds a
        // WellboreModel (true) or the chain ends (false).
        while (true)
        {
            if (parent is null)
                return false;

            if (parent is WellboreModel)
                return true;

            parent = parent.Parent;
        }
    }

    private static InformationPointTargetType IsIpFolder(CollectionModel folder, out IModelBase? ipTarget)
    {
        // Check whether the folder is an information-points folder.
        if (string.Equals(folder.Name, "information-points", StringComparison.OrdinalIgnoreCase))
        {
            // A folder under a wellbore therefore yields WellBore with ipTarget set to that
            // wellbore, while a folder with no parent gives None.
            return GetTargetType(folder.Parent, out ipTarget);
        }

        ipTarget = null;
        return InformationPointTargetType.None;
    }
}
