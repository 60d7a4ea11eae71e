/*
 * Checks the generic log import view. The path must be an existing file ending in .csv or .las,
 * compared case-insensitively so that "WELL.LAS" passes. Some import view model must also have
 * accepted the file, which catches a correctly named file that no view model can read.
 */
using System.IO;
using Talneto.BaselineZ.Client.Infrastructure.Validation;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

public sealed class CoreLogImportViewModelValidator : Validator<CoreLogImportViewModel>
{
    public CoreLogImportViewModelValidator()
    {
        ValidatorBuilder.Assert(RuleFor(x => x.CoreLogFilePath),
            file => !string.IsNullOrWhiteSpace(file) &&
                    File.Exists(file) &&
                    (string.Equals(Path.GetExtension(file), ".csv", StringComparison.OrdinalIgnoreCase) ||
                     string.Equals(Path.GetExtension(file), ".las", StringComparison.OrdinalIgnoreCase)),
            _ => "Select a valid CSV or LAS file.");

        ValidatorBuilder.Assert(RuleFor(x => x.ActiveContentViewModel),
            viewModel => viewModel is not null,
            _ => "Select a supported CSV or LAS file.");
    }
}
