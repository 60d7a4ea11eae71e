/*
 * Validates the whole import by running each row's own Validate command, in both the generic and
 * the wellbore point lists.
 */
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Wellbore;
using Talneto.BaselineZ.Client.Infrastructure.Validation.Builders;

using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;

#pragma warning disable CS8618

namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints;


public class InformationPointImportViewModelValidator : Validator<InformationPointImportViewModel>
{
    public InformationPointImportViewModelValidator()
    {
        // Rules are built in the constructor, so the validator follows the rows that are in each
        // list at the time it validates.
        RuleFor(x => x.GenericPoints.Points)
            .ValidateManyAsync(async x => await x.Validate.Execute());

        RuleFor(x => x.WellborePoints.Points)
            .ValidateManyAsync(async x => await x.Validate.Execute());
    }
}
