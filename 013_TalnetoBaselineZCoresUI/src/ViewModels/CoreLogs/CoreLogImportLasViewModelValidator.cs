/*
 * Validation rules for the LAS import view: the path must name an existing file, and at least one
 * LAS curve mapping must have been read from it.
 */
using System.IO;
using Talneto.BaselineZ.Client.Infrastructure.Validation;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

public sealed class CoreLogImportLasViewModelValidator : Validator<CoreLogImportLasViewModel>
{
    public CoreLogImportLasViewModelValidator()
    {
        ValidatorBuilder.Assert(RuleFor(x => x.CoreLogFilePath), file => !string.IsNullOrWhiteSpace(file) && File.Exists(file), _ => "Select a valid LAS file.");
        ValidatorBuilder.Assert(RuleFor(x => x.LogMappings), logs => logs.Count > 0, _ => "No LAS curves were found.");
    }
}
