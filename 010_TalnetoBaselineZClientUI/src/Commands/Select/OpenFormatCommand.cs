/*
 * Lets the toolbar open the files of one format reader. A file dialog is built from the reader's
 * name and extensions, and each picked file is opened through the reader in turn. Failures go to
 * the logger, and the command then gives a query that keeps every item. Caption and DataType are
 * both the reader's display name.
 */
using System.Windows.Media;
using Microsoft.Win32;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Commands.Select;

/// <summary>
/// Opens the files the user picks with a format reader, then shows every item in the tree.
/// </summary>
internal sealed class OpenFormatCommand : IOpenFormatCommand
{
    public OpenFormatCommand(IFormatReader format, IBaselineZLogger logger)
    {
        Format = format;
        Icon = Geometry.Parse(format.Icon);
        Select = Command.CreateAsync<SyncTreeViewModel, IModelQueryParams>(async _ =>
        {
            // The extensions ".las" and ".txt" give "*.las;*.txt", which is both the text the
            // dialog shows and its file pattern.
            var extensions = string.Join(";", format.Extensions.Select(x => $"*{x}"));
            OpenFileDialog dialog = new()
            {
                Title = $"Open {format.DisplayName}",
                Filter = $"{format.DisplayName} ({extensions})|{extensions}|All files (*.*)|*.*",
                Multiselect = format.OpensSeveral,
                RestoreDirectory = true
            };
            // Cancelling the dialog skips the opening, yet the match-all query is still returned.
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                foreach (var file in dialog.FileNames)
                {
                    // The files open one after another; a failed file is logged and the rest still
                    // open.
                    var result = await format.OpenAsync(file);
                    if (result.Failed)
                        logger.ShowError(result.Message);
                }
            }

            return new QueryParams { Filter = _ => true };
        });
    }

    public IFormatReader Format { get; }

    public string ModuleId => Format.ModuleId;

    public Geometry Icon { get; }

    public string Caption => Format.DisplayName;

    public string DataType => Format.DisplayName;

    public ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
