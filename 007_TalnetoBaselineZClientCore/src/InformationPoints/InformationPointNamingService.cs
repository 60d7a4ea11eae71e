/*
 * Suggests a name for a new information point by formatting a localized template with the target's
 * name. It appends a running number when the target already has information points among its
 * children. With two existing points the suggestion ends in " 3"; with none, no number is added.
 */
using System.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Properties;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.Core.InformationPoints;

internal sealed class InformationPointNamingService(IModelQuery query) : IInformationPointNamingService
{
    public string? SuggestName(IModelBase? target)
    {
        if (target == null)
        {
            return null;
        }

        var existing = GetIpCount(target) + 1;

        var ipName = string.Format(Resources.XInformation, target.Name);
        if (existing > 1)
        {
            ipName += $" {existing}";
        }

        return ipName;
    }

    private int GetIpCount(IModelBase target)
    {
        return query
            .All<InformationPointModel>(new ChildsOfQueryParams(target))
            .Count(x => x.TargetId == target.Id);
    }
}
