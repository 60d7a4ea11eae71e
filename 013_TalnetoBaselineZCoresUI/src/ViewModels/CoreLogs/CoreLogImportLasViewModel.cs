/*
 * Backs the LAS core-log import form. CanImport sets the file path, which triggers a preview
 * through the command bus. The preview's result selects a matching well, sets the depth unit and
 * builds one CoreLogImportLasMapping per curve. Choosing the CreateNew entry in Wells opens the
 * wellbore dialog, prefilled from the last preview. CreateCommand turns the current selections
 * into an ImportLasLogCommand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.ViewModels.Cores;
using Talneto.BaselineZ.Cores.Application.Commands;
using ICommand = Talneto.BaselineZ.Client.Infrastructure.Commands.ICommand;

namespace Talneto.BaselineZ.Cores.UI.ViewModels.CoreLogs;

public sealed class CoreLogImportLasViewModel : DynamicBase, ICoreLogFileImportViewModel
{
    private readonly CoreLogImportLasViewModelValidator m_validator = new();

    private string coreLogFilePath;
    private bool isLoaded;
    private WellboreModel selectedWell;
    private IReadOnlyList<LasLogPreviewItem> lasLogs = [];
    private IReadOnlyList<CoreLogImportLasMapping> logMappings = [];
    private LasLogPreviewItem lasDepth;
    private IUnitInfo depthUnit;

    public CoreLogImportLasViewModel(
        ICommandBus bus,
        IModelQuery query,
        IUnitSystemService unitSystem,
        IRouter<CreateWellboreViewModel> createWellbore)
    {
        // The depth template's units are the choices offered for DepthUnit, and its DisplayUnit is
        // the default until a preview supplies a recognizable unit.
        var depthTemplate = unitSystem.FindTemplate(WellKnownTemplates.Depth);
        DepthUnits = depthTemplate.Units;
        DepthUnit = depthTemplate.DisplayUnit;

        // Wells keeps the not-selected entry first, real wells distinct by Id in the middle, and
        // CreateNew last. The insertion after a wellbore is created relies on that order.
        Wells = [
            CoreLogImportCsvViewModel.WellNotSelected,
            ..query.All<WellboreModel>().DistinctBy(x => x.Id),
            CoresImportViewModel.CreateNew
        ];
        SelectedWell = CoreLogImportCsvViewModel.WellNotSelected;

        // Sorted by name once, so every mapping lists templates alphabetically after
        // NotSelectedTemplate.
        var templates = unitSystem.TemplatesDictionary.OrderBy(x => x.Name).ToList();
        // These locals are written by each successful preview and read by CreateWellbore when it
        // prefills the new-wellbore dialog.
        double? currentLasMaxDepth = null;
        string currentLasWellName = null;

        // Missing paths, including null, are filtered out by File.Exists. IsLoaded drops to false
        // while a preview runs, and a failed preview leaves it false with the previous mappings
        // untouched.
        this.WhenAnyValue(x => x.CoreLogFilePath)
            .Where(File.Exists)
            .Do(_ => IsLoaded = false)
            .SelectMany(x => bus.SendAsync(new PreviewLasLogCommand(x)))
            .Where(x => !x.Failed)
            .Subscribe(result =>
            {
                var preview = result.Value;
                currentLasWellName = preview.WellName;
                currentLasMaxDepth = preview.MaxDepth;
                // Matches by name case-insensitively; with no match the selection resets to
                // not-selected.
                SelectedWell = FindMatchingWell(preview.WellName);
                LasDepth = preview.Depth;
                DepthUnit = CoreLogImportLasMapping.FindUnit(depthTemplate, preview.Depth?.Unit) ?? depthTemplate.DisplayUnit;
                LasLogs = preview.Logs;
                LogMappings = preview.Logs.Select(x => CreateMapping(x, templates)).ToList();
                // A file with no curves stays unloaded even when the preview succeeds.
                IsLoaded = LogMappings.Count > 0;
            });

        CreateWellbore = Command.Create<Unit, WellboreModel>(_ =>
        {
            var dialog = createWellbore.CreateDefaultViewModel();
            dialog.Name = currentLasWellName;
            // The LAS max depth is converted to SI through the current DepthUnit. For example,
            // 3000 read in feet goes through the feet converter. Without a max depth, 1000 is
            // used.
            dialog.Depth = ConvertDepthToSi(depthTemplate, currentLasMaxDepth) ?? 1000;
            createWellbore.Navigate(dialog);
            // The created wellbore is read from the dialog after Navigate returns.
            return dialog.CreatedWellbore;
        });

        // Selecting CreateNew runs CreateWellbore. A null or Unknown result moves the selection
        // back to not-selected. A real wellbore is inserted just before CreateNew and selected.
        this.WhenAnyValue(x => x.SelectedWell)
            .Where(x => x == CoresImportViewModel.CreateNew)
            .SelectMany(async _ => await CreateWellbore.Execute(Unit.Default))
            .Subscribe(well =>
            {
                if (well is null || well == CoresImportViewModel.Unknown)
                {
                    SelectedWell = CoreLogImportCsvViewModel.WellNotSelected;
                    return;
                }

                Wells.Insert(Wells.Count - 1, well);
                SelectedWell = well;
            });
    }

    public ICommand<Unit, WellboreModel> CreateWellbore { get; }

    public string CoreLogFilePath
    {
        get => coreLogFilePath;
        private set => RaiseAndSetIfChanged(ref coreLogFilePath, value);
    }

    public bool IsLoaded
    {
        get => isLoaded;
        private set => RaiseAndSetIfChanged(ref isLoaded, value);
    }

    public WellboreModel SelectedWell
    {
        get => selectedWell;
        set => RaiseAndSetIfChanged(ref selectedWell, value);
    }

    public LasLogPreviewItem LasDepth
    {
        get => lasDepth;
        private set => RaiseAndSetIfChanged(ref lasDepth, value);
    }

    public IUnitInfo DepthUnit
    {
        get => depthUnit;
        set => RaiseAndSetIfChanged(ref depthUnit, value);
    }

    public ObservableCollection<WellboreModel> Wells { get; }

    public IReadOnlyList<IUnitInfo> DepthUnits { get; }

    public IReadOnlyList<LasLogPreviewItem> LasLogs
    {
        get => lasLogs;
        private set => RaiseAndSetIfChanged(ref lasLogs, value);
    }

    public IReadOnlyList<CoreLogImportLasMapping> LogMappings
    {
        get => logMappings;
        private set => RaiseAndSetIfChanged(ref logMappings, value);
    }

    /// <summary>
    /// The extension check ignores case. A non-LAS file clears the path, so no preview starts.
    /// </summary>
    public bool CanImport(string file)
    {
        if (string.Equals(Path.GetExtension(file), ".las", StringComparison.OrdinalIgnoreCase))
        {
            CoreLogFilePath = file;
            return true;
        }

        CoreLogFilePath = null;
        return false;
    }

    /// <summary>
    /// Both sentinel wells map to null. A curve without a selected template sends null template and
    /// unit, while its mnemonic and Import flag are always passed.
    /// </summary>
    public ICommand CreateCommand() =>
        new ImportLasLogCommand(
            CoreLogFilePath,
            SelectedWell == CoreLogImportCsvViewModel.WellNotSelected ||
            SelectedWell == CoresImportViewModel.CreateNew
                ? null
                : SelectedWell,
            DepthUnit,
            LogMappings.Select(x => new ImportLasLogCommand.LogMapping(
                x.Log,
                x.Import,
                CoreLogImportMapping.IsTemplateSelected(x.Template) ? x.Template : null,
                CoreLogImportMapping.IsTemplateSelected(x.Template) ? x.Unit : null)).ToList());

    public Task<ValidationResult> ValidateAsync() => m_validator.ValidateAsync(this);

    /// <summary>
    /// Both template helpers receive preview.Unit, so the default template and the offered list
    /// agree.
    /// </summary>
    private static CoreLogImportLasMapping CreateMapping(
        LasLogPreviewItem preview,
        IReadOnlyList<IPropertyTemplate> templates)
    {
        var availableTemplates = CoreLogImportLasMapping.FindTemplatesForUnit(templates, preview.Unit);

        return new CoreLogImportLasMapping
        {
            Log = preview.Mnemonic,
            SourceUnit = preview.Unit,
            Description = preview.Description,
            AvailableTemplates = availableTemplates,
            Template = CoreLogImportLasMapping.FindTemplateForUnit(availableTemplates, preview.Unit),
        };
    }

    /// <summary>
    /// Sentinel entries are skipped so only real wells can match the LAS well name.
    /// </summary>
    private WellboreModel FindMatchingWell(string wellName) =>
        Wells.FirstOrDefault(x =>
            x != CoreLogImportCsvViewModel.WellNotSelected &&
            x != CoresImportViewModel.CreateNew &&
            string.Equals(x.Name, wellName, StringComparison.OrdinalIgnoreCase)) ??
        CoreLogImportCsvViewModel.WellNotSelected;

    /// <summary>
    /// A null depth stays null so the caller's default applies. A null DepthUnit returns the value
    /// unconverted.
    /// </summary>
    private double? ConvertDepthToSi(IPropertyTemplate depthTemplate, double? depth)
    {
        if (depth is null)
        {
            return null;
        }

        return DepthUnit is not null
               ? depthTemplate.GetSiConverter(DepthUnit).Convert(depth.Value)
               : depth.Value;
    }
}
