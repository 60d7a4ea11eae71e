namespace Talneto.BaselineZ.Client.UI.Commands.Toolbar;

/// <summary>
/// Toolbar items that a part adds to a group of a section; groups follow the Order of their
/// contributions.
/// </summary>
public interface IToolbarContribution
{
    string Section { get; }

    string Group { get; }

    int Order { get; }

    IReadOnlyList<ToolbarItem> Items { get; }
}
