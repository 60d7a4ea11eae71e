/*
 * Fills a log set details view model from a loaded LogSetT: the discrete flag, template, unit,
 * value range and the optional class table. It plugs into RepositoryDetailsBase, which loads the
 * record and then calls SetDetails.
 */
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Infrastructure.Geometry;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.UI.Details;

public class LogSetDetails : RepositoryDetailsBase<LogSetT, LogSetDetailsViewModel>
{
    public LogSetDetails(IModelResolverService resolverService) : base(resolverService)
    {
    }

    protected override Task SetDetails(LogSetT target, LogSetDetailsViewModel vm)
    {
        vm.IsDiscrete = target.Discrete;
        vm.Template = target.Template;
        vm.Unit = target.Unit;

        // Min and Max are carried together as one Size2D range.
        vm.Range = new Size2D(target.Min, target.Max);

        // When the log set has no class table, the view model's Classes list is left as it was.
        // Otherwise each class is copied, with its color converted to the UI color model.
        if (target.Classes?.Classes != null)
            vm.Classes = target.Classes.Classes.Select(c => new LogClassViewModel
            {
                Name = c.Name,
                Value = c.Value,
                Min = c.Min,
                Max = c.Max,
                Color = c.Color.ToColorModel()
            }).ToList();

        return Task.CompletedTask;
    }
}
