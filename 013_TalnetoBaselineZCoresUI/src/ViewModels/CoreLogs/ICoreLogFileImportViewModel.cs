/*
 * Declares a view model contract that checks whether a file can be imported, creates a command,
 * and validates asynchronously into a ValidationResult.
 */
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

public interface ICoreLogFileImportViewModel
{
    bool CanImport(string file);
    ICommand CreateCommand();
    Task<ValidationResult> ValidateAsync();
}
