/*
 * Offers SEG-Y as an openable format. The constructor copies the reader's icon and name and builds
 * Select, which shows a multi-select file dialog and, on confirmation, routes to the import view
 * with the chosen files.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using Talneto.BaselineZ.Client.Application;
using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Properties;
using Talneto.BaselineZ.Client.UI.Routing;
using Talneto.BaselineZ.Client.UI.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Formats.Application.Seismic.Formats;

using Microsoft.Win32;

namespace Talneto.BaselineZ.Formats.UI.Seismic.Import;

internal sealed class SelectSegyCommand : IOpenFormatCommand
{
    public SelectSegyCommand(SegyFormatReader format, IRouter<SegyImportViewModel> router)
    {
        Format = format;
        // Geometry.Parse throws if the reader's icon string is not valid path markup, so a bad
        // icon makes construction fail.
        Icon = Geometry.Parse(format.Icon);
        Caption = format.DisplayName;
        DataType = format.DisplayName;
        Select = Command.Create<SyncTreeViewModel, IModelQueryParams>(c =>
            {
                OpenFileDialog dialog = new()
                {
                    Title = "Select SEG-Y files",
                    Filter = FileFilter,
                    Multiselect = true,
                    RestoreDirectory = true
                };
                // ShowDialog returns a nullable bool, and GetValueOrDefault treats both cancel and
                // null as false, so navigation happens only after OK.
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    router.Navigate(vm => vm.Files = dialog.FileNames);
                }
                // This is returned even after cancel, and its filter accepts every item.
                return new QueryParams { Filter = _ => true };
            });
    }

    public static string FileFilter
    {
        get
        {
            // With extensions .sgy and .segy this yields SEG-Y (*.sgy;*.segy)|*.sgy;*.segy|All
            // files (*.*)|*.*.
            string extensions = string.Join(";", SegyFormatReader.FileExtensions.Select(x => $"*{x}"));
            return $"SEG-Y ({extensions})|{extensions}|All files (*.*)|*.*";
        }
    }

    public IFormatReader Format { get; }
    public string ModuleId => "seismic";
    public Geometry Icon { get; }
    public string Caption { get; }
    public string DataType { get; }
    public ICommand<SyncTreeViewModel, IModelQueryParams> Select { get; }
}
