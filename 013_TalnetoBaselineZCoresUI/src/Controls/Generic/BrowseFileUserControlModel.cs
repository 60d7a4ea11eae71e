/*
 * Holds the label, the chosen path and the dialog filter and title that BrowseFileUserControl
 * binds to and reads when it shows its file dialog.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class BrowseFileUserControlModel : DynamicBase
{
    public string FilePathLabel
    {
        get => GetOrDefault("Input File");
        set => RaiseAndSetIfChanged(value);
    }

    public string FilePath
    {
        get => GetOrDefault(string.Empty);
        set => RaiseAndSetIfChanged(value);
    }

    public string Filter { get; set; }

    public string Title { get; set; }
}
