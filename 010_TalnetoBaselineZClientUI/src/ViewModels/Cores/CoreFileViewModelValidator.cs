/*
 * Validates a core file entry only when it is selected. Declarative rules require an existing file
 * path, non-empty name, set and image type, a positive diameter and a wellbore whose Id is not
 * blank. ValidateValue separately checks the measured depths against zero and each other.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Properties;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Cores;

internal sealed class CoreFileViewModelValidator : Validator<CoreFileViewModel>
{
    public CoreFileViewModelValidator()
    {
        RuleFor(static x => x.Path)
            .Assert(File.Exists, static x => string.Format(Resources.FileXNotFound, x));

        RuleFor(static x => x.CoreName)
            .NotEmpty(static _ => Resources.CoreNameCannotBeEmpty);

        RuleFor(static x => x.CoreSet)
            .NotEmpty(static _ => Resources.DataTypeCannotBeEmpty);

        RuleFor(static x => x.ImageType)
            .NotEmpty(static _ => Resources.ImageTypeCannotBeEmpty);

        // Zero fails as well as negative values.
        RuleFor(static x => x.Diameter)
            .Assert(static x => x > 0, static _ => Resources.DiameterCannotBeNegative);

        // The When guard limits the Id check to a non-null wellbore, so x.Id is not read on null.
        RuleFor(static x => x.Wellbore)
            .NotEmpty(static _ => Resources.WellboreMandatory)
            .When(static x => x is not null)
            .Assert(static x => !string.IsNullOrWhiteSpace(x.Id), static _ => Resources.WellboreMandatory);
    }

    public override async Task<ValidationResult> ValidateAsync(CoreFileViewModel what)
    {
        // Unselected entries skip every rule and always report success.
        if (!what.IsSelected)
        {
            return ValidationResult.Success;
        }

        return await base.ValidateAsync(what);
    }

    protected override ValidationResult ValidateValue(CoreFileViewModel what)
    {
        var validationErrors = new List<ValidationError>();
        if (what.StartMd < 0)
        {
            validationErrors.Add(new PropertyValidationError(new ValidationError(what.StartMd, Resources.MDCannotBeNegative), nameof(CoreFileViewModel.StartMd)));
        }

        if (what.EndMd < 0)
        {
            validationErrors.Add(new PropertyValidationError(new ValidationError(what.EndMd, Resources.MDCannotBeNegative), nameof(CoreFileViewModel.EndMd)));
        }

        // With StartMd 100 and EndMd 50 this error goes on EndMd. Equal depths pass. EndMd -5 with
        // StartMd 10 gives EndMd two errors.
        if (what.EndMd < what.StartMd)
        {
            validationErrors.Add(new PropertyValidationError(new ValidationError(what.EndMd, Resources.EndMdLargerThanStartMd), nameof(CoreFileViewModel.EndMd)));
        }

        return new ValidationResult(validationErrors);
    }
}
