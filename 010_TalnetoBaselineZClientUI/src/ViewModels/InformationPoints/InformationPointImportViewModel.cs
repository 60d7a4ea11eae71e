/*
 * Builds the import step of a workflow that gathers the selected information points from a
 * wellbore list and a generic list and sends them as one import command. The constructor sets
 * validation and execution as delegates on the base workflow. Execution reads the selections only
 * when it runs, so rows ticked after construction are included.
 */
using System.Linq;
using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Wellbore;

namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints;

public class InformationPointImportViewModel : WorkflowViewModel
{
    public InformationPointImportViewModel(
        IValidator<InformationPointImportViewModel> validator,
        WellboreInformationPointImportViewModel wellborePoints,
        GenericInformationPointImportViewModel genericPoints,
        ICommandBus commandBus)
    {
        Title = Resources.ImportInformationPoints;
        ValidateAsync = () => validator.ValidateAsync(this);
        WellborePoints = wellborePoints;
        GenericPoints = genericPoints;
        ExecuteAsync = async () =>
        {
            // Wellbore rows are filtered to the shared row type so both lists can be concatenated,
            // with wellbore rows first, and only selected rows give their data; with nothing
            // selected an empty array is still sent.
            var points = WellborePoints.Points.OfType<InformationPointRowViewModel>()
                .Concat(GenericPoints.Points)
                .Where(x => x.IsSelected)
                .Select(x => x.GetData())
                .ToArray();
            var command = new InformationPointsImportCommand(points);
            return await commandBus.SendAsync((Infrastructure.Commands.ICommand)command);
        };
    }

    public WellboreInformationPointImportViewModel WellborePoints { get; }
    public GenericInformationPointImportViewModel GenericPoints { get; }
    public bool ShowGeneric
    {
        // The generic list is shown by default until something sets this to false.
        get => GetOrDefault(true);
        set => RaiseAndSetIfChanged(value);
    }
}
