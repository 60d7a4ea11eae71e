using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Media;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Commands.Toolbar;
using Talneto.BaselineZ.Client.UI.Modules;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Cores.UI.Controls;
using Talneto.BaselineZ.Cores.UI.Controls.File;

namespace Talneto.BaselineZ.Cores.UI.Toolbar;

/// <summary>
/// The File group on the Cores ribbon toggle: New, Open and Save the settings of
/// a core workflow.
/// </summary>
/// <remarks>
/// The command logic is the existing <see cref="FileUserControlModel"/>, so this
/// is only a second gesture for it. The File view itself is hidden.
/// </remarks>
internal sealed class CoresFileToolbarContribution : IToolbarContribution, IModuleScoped
{
    /// <summary>
    /// Hides the File view so these ribbon buttons are its only entry point; the same model
    /// instance serves both.
    /// </summary>
    public CoresFileToolbarContribution(FileUserControlModel file, ToolBarUserControlModel toolbar, NavigationBarModel navigation)
    {
        file.IsVisible = false;

        // Gated on the same flag as the Cores workflow buttons.
        var licensed = toolbar.WhenAnyValue(x => x.Enabled);

        Items =
        [
            Item("New", "M19,13H13V19H11V13H5V11H11V5H13V11H19V13Z",
                "Start a new core workflow", file.New),
            Item("Open", "M6.1,10L4,18V8H21A2,2 0 0,0 19,6H12L10,4H4A2,2 0 0,0 2,6V18A2,2 0 0,0 4,20H19C19.9,20 20.7,19.4 20.9,18.5L23.2,10H6.1M19,18H6L7.6,12H20.6L19,18Z",
                "Open the settings of a core workflow", file.Open),
            Item("Save", "M15,9H5V5H15M12,19A3,3 0 0,1 9,16A3,3 0 0,1 12,13A3,3 0 0,1 15,16A3,3 0 0,1 12,19M17,3H5C3.89,3 3,3.9 3,5V19A2,2 0 0,0 5,21H19A2,2 0 0,0 21,19V7L17,3Z",
                "Save the settings of the workflow on screen", file.Save),
        ];

        // Navigates first and then runs the file command, so any dialog it opens appears over the
        // work page.
        ToolbarItem Item(string caption, string icon, string tip, ICommand command)
        {
            var combined = Command.Create((Action)(() =>
            {
                navigation.Navigate.Execute("ExtensionPage");
                command.Execute(null);
            }), command.CanExecute.CombineLatest(licensed, (d, b) => d && b));

            return new ToolbarItem(caption, Geometry.Parse(icon), combined) { ScreenTip = tip };
        }
    }

    public string ModuleId => CoresModule.Id;

    public string Section => "Cores";
    public string Group => "Workflow";
    public int Order => 5;
    public IReadOnlyList<ToolbarItem> Items { get; }
}
