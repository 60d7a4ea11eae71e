/*
 * Validation rules for the CSV import form. Per-property rules require an existing file, a
 * delimiter, a decimal separator, a previewed column, a depth column and at least one log marked
 * for import. ValidateValue adds the rule that spans two properties: rows must map to a well.
 */
using System.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Validation;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs
{
    public sealed class CoreLogImportCsvViewModelValidator : Validator<CoreLogImportCsvViewModel>
    {
        public CoreLogImportCsvViewModelValidator()
        {
            RuleFor(x => x.CoreLogFilePath)
                .Assert(file =>
                    !string.IsNullOrWhiteSpace(file) &&
                    System.IO.File.Exists(file),
                    _ => "Select a valid CSV file.");

            RuleFor(x => x.Delimiter)
                .NotEmpty(_ => "Delimiter is required.");

            RuleFor(x => x.DecimalSeparator)
                .NotEmpty(_ => "Decimal separator is required.");

            // Headers always holds the placeholder, so a count above one means at least one real
            // column was previewed.
            RuleFor(x => x.Headers)
                .Assert(headers => headers.Count > 1,
                    _ => "Load a CSV file to preview columns.");

            // -1 is the "no column" value that reconciling sets when no depth header matches.
            RuleFor(x => x.DepthColumn)
                .Assert(column => column >= 0,
                    _ => "Select a depth column.");

            RuleFor(x => x.LogMappings)
                .Assert(mappings => mappings.Any(x => x.Import),
                    _ => "Select at least one log to import.");
        }

        /// <summary>
        /// A null FixedWell is treated the same as the placeholder; the error is attached to
        /// WellColumn so the form shows it there.
        /// </summary>
        protected override ValidationResult ValidateValue(CoreLogImportCsvViewModel what)
        {
            // Rows must resolve to a well: either a per-row well column
            // or a single fixed well applied to the whole file.
            if (what.WellColumn < 0 && (what.FixedWell == null || what.FixedWell == CoreLogImportCsvViewModel.WellNotSelected))
            {
                return new ValidationResult(new PropertyValidationError(
                    new ValidationError(what, "Select a well column or a fixed well."),
                    nameof(CoreLogImportCsvViewModel.WellColumn)));
            }

            return ValidationResult.Success;
        }
    }
}
