using System.Windows.Media;
using Talneto.BaselineZ.Client.Infrastructure.UI;

namespace Talneto.BaselineZ.Client.UI.Commands.Toolbar;

/// <summary>
/// A toolbar button: its caption, icon and command, with an optional tooltip.
/// </summary>
public sealed class ToolbarItem
{
    public ToolbarItem(string caption, Geometry icon, ICommand command)
    {
        Caption = caption;
        Icon = icon;
        Command = command;
    }

    public string Caption { get; }

    public Geometry Icon { get; }

    public ICommand Command { get; }

    public string? ScreenTip { get; init; }
}
