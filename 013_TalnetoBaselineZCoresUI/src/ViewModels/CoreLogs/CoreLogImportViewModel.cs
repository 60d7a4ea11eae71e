/*
 * Drives a workflow step that imports a core log file by handing the work to a format-specific
 * view model. A file path, typed in or picked through BrowseForFile, selects the injected
 * ICoreLogFileImportViewModel that accepts it. Validation merges this view model's rules with
 * those of the chosen one. Execution asks the chosen view model for a command and sends it on the
 * command bus.
 */
using System.IO;
using System.Reactive;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Contracts;
using Microsoft.Win32;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

public sealed class CoreLogImportViewModel : WorkflowViewModel
{
    public CoreLogImportViewModel(
        ICommandBus bus,
        IValidator<CoreLogImportViewModel> validator,
        IEnumerable<ICoreLogFileImportViewModel> viewModels)
    {
        Title = "Import Core Logs";

        BrowseForFile = Command.Create(() =>
        {
            var dlg = new OpenFileDialog
            {
                CheckFileExists = true,
                Multiselect = false,
                Filter = "All log files|*.csv;*.las|CSV files|*.csv|LAS files|*.las"
            };

            // ShowDialog returns a nullable bool, so only an explicit true sets the path.
            // Cancelling leaves the current path as it was.
            if (dlg.ShowDialog() == true)
            {
                CoreLogFilePath = dlg.FileName;
            }
        });

        this.WhenAnyValue(x => x.CoreLogFilePath).Subscribe(file =>
        {
            if (string.IsNullOrWhiteSpace(file) || !File.Exists(file))
            {
                ActiveContentViewModel = null;
            }
            else
            {
                // The first view model in injection order that accepts the file wins, even if a
                // later one could also import it.
                ActiveContentViewModel = viewModels.FirstOrDefault(x => x.CanImport(file));
            }

            // HasSelectedFile mirrors ActiveContentViewModel and is set only here.
            HasSelectedFile = ActiveContentViewModel is not null;
        });

        ValidateAsync = async () =>
        {
            // The results are combined into one ValidationResult. The active view model
            // contributes only when a supported file is selected.
            var results = new List<ValidationResult> { await validator.ValidateAsync(this) };

            if (ActiveContentViewModel is not null)
            {
                results.Add(await ActiveContentViewModel.ValidateAsync());
            }

            return new ValidationResult(results);
        };

        ExecuteAsync = async () =>
        {
            if (!HasSelectedFile)
            {
                return Result.Error("Log import failed", "No supported file is selected.");
            }

            var command = (ActiveContentViewModel ??
                           throw new InvalidOperationException("No import view model is active.")).CreateCommand();

            return await bus.SendAsync(command);
        };
    }

    public ICommand<Unit, Unit> BrowseForFile { get; }

    private string _coreLogFilePath;
    public string CoreLogFilePath
    {
        get => _coreLogFilePath;
        set => RaiseAndSetIfChanged(ref _coreLogFilePath, value);
    }

    private bool _hasSelectedFile;
    public bool HasSelectedFile
    {
        get => _hasSelectedFile;
        private set => RaiseAndSetIfChanged(ref _hasSelectedFile, value);
    }

    private ICoreLogFileImportViewModel? _activeContentViewModel;
    public ICoreLogFileImportViewModel? ActiveContentViewModel
    {
        get => _activeContentViewModel;
        private set => RaiseAndSetIfChanged(ref _activeContentViewModel, value);
    }
}
