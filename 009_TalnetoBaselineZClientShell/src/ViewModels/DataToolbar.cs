/*
 * Turns the publish view model's select commands into toolbar contributions. Contributions groups
 * the commands by whether their source reads data, opens a format, and which module owns it. It
 * then picks a section, group name and sort order for each group and wraps each command in a
 * toolbar item. The toolbar item first brings the publish view into place, then runs
 * publish.Select. Because Contributions is an iterator, none of its body runs until the caller
 * enumerates it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Commands;
using Talneto.BaselineZ.Client.UI.Commands.Toolbar;
using Talneto.BaselineZ.Client.UI.Modules;
using Talneto.BaselineZ.Client.UI.ViewModels.Main;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.Shell.ViewModels;

internal static class DataToolbar
{
    /// <summary>
    /// Holds fixed contribution values. ScopedContribution adds a module id through IModuleScoped,
    /// so module-owned groups can be told apart.
    /// </summary>
    private class Contribution(string section, string group, int order, IReadOnlyList<ToolbarItem> items) : IToolbarContribution
    {
        public string Section => section;

        public string Group => group;

        public int Order => order;

        public IReadOnlyList<ToolbarItem> Items => items;
    }

    private sealed class ScopedContribution(string section, string group, int order, IReadOnlyList<ToolbarItem> items, string module) : Contribution(section, group, order, items), IModuleScoped
    {
        public string ModuleId => module;
    }

    /// <summary>
    /// This is the fallback section for groups that have no module-specific home section.
    /// </summary>
    public static ToolbarSection Section { get; } = new("Publish", ShellIcons.Frozen(
            "M12,3C7.58,3 4,4.79 4,7V17C4,19.21 7.59,21 12,21C12.36,21 12.72,21 13.08,20.97C13.03,20.65 13,20.33 13,20C13,19.32 13.12,18.66 13.32,18.04C12.88,18.07 12.44,18.1 12,18.1C8.13,18.1 6,16.6 6,16.1V13.87C7.61,14.65 9.72,15.1 12,15.1C12.65,15.1 13.27,15.06 13.88,15C14.79,14.14 15.94,13.53 17.22,13.29C17.5,13.23 17.77,13.18 18,13.12V13.87L18,12.92C18,12.92 18,12.91 18,12.91V10.55C16.7,11.5 14.42,12.1 12,12.1C9.58,12.1 7.3,11.5 6,10.55V7.74C7.47,8.57 9.61,9.1 12,9.1C14.39,9.1 16.53,8.57 18,7.74V12.12C18.33,12.08 18.66,12.05 19,12.05C19.34,12.05 19.67,12.08 20,12.12V7C20,4.79 16.42,3 12,3M12,7.1C8.13,7.1 6,5.6 6,5.1C6,4.6 8.13,3.1 12,3.1C15.87,3.1 18,4.6 18,5.1C18,5.6 15.87,7.1 12,7.1M18,15L15,18H17V22H19V18H21L18,15Z"),
            20, "Publish");

    public static IEnumerable<IToolbarContribution> Contributions(MainWindowModel main, PublishViewModel publish, NavigationBarModel navigation,
            IModuleCatalog catalog, IBaselineZLogger logger, IReadOnlyList<ToolbarSection> sections)
    {
        // This runs on the first MoveNext, not at the call, because the method is an iterator.
        publish.ShowCommandBar = false;

        // Commands with the same kind flags and module id share one group. Sources without
        // IModuleScoped fall into the null-module group for their kind.
        foreach (var group in from x in publish.SelectCommands
            group x by (IsData: x.Source is IDataReaderCommand, IsOpen: x.Source is IOpenFormatCommand, ModuleId: (x.Source as IModuleScoped)?.ModuleId))
        {
            var descriptor = catalog.Find(group.Key.ModuleId);
            // Data-reader groups never get a home section. Other groups take the first section
            // whose non-null ModuleId equals theirs.
            var home = group.Key.IsData ? null : sections.FirstOrDefault(x => x.ModuleId != null && x.ModuleId == group.Key.ModuleId);
            var section = home?.Name ?? Section.Name;
            // The name is "Open" for data readers and "Publish" when a home section was found.
            // Otherwise it is the module's display name, or "Select" when the catalog has no
            // descriptor.
            var name = group.Key.IsData ? "Open" : home is not null ? "Publish" : descriptor?.DisplayName ?? "Select";

            // Groups in a home section sort first. For example, an open-format data group with
            // descriptor order 5 gets 105, a plain data group gets 155 and any other group gets
            // 205. IsOpen is only consulted for data groups.
            var order = home is not null ? 0
                : (group.Key.IsData ? group.Key.IsOpen ? 100 : 150 : 200) + (descriptor?.Order ?? 0);

            var items = new List<ToolbarItem>();

            // Data readers are labelled by their DataType, and other commands by ShortCaption if
            // they have one, else by Caption. The full Caption always goes into the screen tip. An
            // item can run only while its command is available and publish.Select can execute.
            items.AddRange(from @select in @group
                select new ToolbarItem(@select.Source is IDataReaderCommand data ? data.DataType
                        : @select.Source is IShortCaption shortCaption ? shortCaption.ShortCaption : @select.Caption, @select.Icon,
                    Command.CreateAsync(async () =>
                    {
                        // The open check and navigation run only when publish is not already the
                        // selected view. A failed check is shown through the logger and the
                        // selection is dropped.
                        if (main.Reconcile.SelectedViewModel != publish)
                        {
                            var result = await publish.CanOpen();

                            if (result.Failed)
                            {
                                logger.ShowError(result.Message);
                                return;
                            }

                            navigation.Navigate.Execute(publish.Name);
                        }

                        // Selection runs after navigation, so it acts on the publish view once it
                        // is shown.
                        await publish.Select.Execute(@select.Source);

                    }, @select.WhenAnyValue(x => x.IsAvailable).CombineLatest(publish.Select.CanExecute, (a, b) => a & b))
                ) { ScreenTip = @select.Caption });

            IReadOnlyList<ToolbarItem> items2 = items.AsReadOnly();

            // Groups without a module get a plain Contribution, and all others get a
            // ScopedContribution carrying the module id.
            yield return group.Key.ModuleId == null ? new Contribution(section, name, order, items2) : new ScopedContribution(section, name, order, items2, group.Key.ModuleId);
        }
    }
}
