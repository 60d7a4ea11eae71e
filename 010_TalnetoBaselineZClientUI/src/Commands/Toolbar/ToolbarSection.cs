using System.Windows.Media;

namespace Talneto.BaselineZ.Client.UI.Commands.Toolbar;

/// <summary>
/// A section of the toolbar: its name, icon, place among the sections and the page it opens
/// (none when null).
/// </summary>
public sealed class ToolbarSection
{
    public ToolbarSection(string SectionName, Geometry IconPath, int Order, string? Title)
    {
        Name = SectionName;
        Icon = IconPath;
        this.Order = Order;
        PageName = Title;
    }

    public string Name { get; }

    public Geometry Icon { get; }

    public int Order { get; }

    /// <summary>The name of the page the section opens; null for none.</summary>
    public string? PageName { get; }

    /// <summary>The module that introduced the section; null for the application's own.</summary>
    public string? ModuleId { get; init; }
}
