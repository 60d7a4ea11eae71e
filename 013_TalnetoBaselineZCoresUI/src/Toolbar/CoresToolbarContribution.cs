using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Media;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Commands.Toolbar;
using Talneto.BaselineZ.Client.UI.Modules;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Toolbar;

/// <summary>
/// The <b>Cores</b> import group on the toggle: Dicom, Tiff, Pvl, Core Tray,
/// Core 370 and Image Tools.
/// </summary>
/// <remarks>
/// Routes through the same <see cref="ToolBarUserControlModel"/> commands the
/// full-screen view's buttons run, gated on the toolbar's enabled flag.
/// </remarks>
internal sealed class CoresToolbarContribution : IToolbarContribution, IModuleScoped
{
    /// <summary>
    /// The section the import buttons sit in.
    /// </summary>
    public const string SectionName = "Cores";

    public CoresToolbarContribution(ToolBarUserControlModel toolbar, NavigationBarModel navigation)
    {
        // Gated on the toolbar's enabled flag: an unlicensed workflow's buttons go dark.
        var licensed = toolbar.WhenAnyValue(x => x.Enabled);

        // Item order here is the order the buttons appear in the Import group.
        Items =
        [
            // Every command is wrapped to navigate onto the "ExtensionPage" (work) page.
            Item("Dicom", "M17,22V20H20V17H22V20.5C22,20.89 21.84,21.24 21.54,21.54C21.24,21.84 20.89,22 20.5,22H17M7,22H3.5C3.11,22 2.76,21.84 2.46,21.54C2.16,21.24 2,20.89 2,20.5V17H4V20H7V22M17,2H20.5C20.89,2 21.24,2.16 21.54,2.46C21.84,2.76 22,3.11 22,3.5V7H20V4H17V2M7,2V4H4V7H2V3.5C2,3.11 2.16,2.76 2.46,2.46C2.76,2.16 3.11,2 3.5,2H7M13,17.25L17,14.95V10.36L13,12.66V17.25M12,10.92L16,8.63L12,6.28L8,8.63L12,10.92M7,14.95L11,17.25V12.66L7,10.36V14.95M18.23,7.59C18.73,7.91 19,8.34 19,8.91V15.23C19,15.8 18.73,16.24 18.23,16.55L12.75,19.73C12.25,20.04 11.75,20.04 11.25,19.73L5.77,16.55C5.27,16.24 5,15.8 5,15.23V8.91C5,8.34 5.27,7.91 5.77,7.59L11.25,4.46C11.5,4.32 11.75,4.25 12,4.25C12.25,4.25 12.5,4.32 12.75,4.46L18.23,7.59Z", toolbar.Dicom),
            Item("Tiff", "M8.5,13.5L11,16.5L14.5,12L19,18H5M21,19V5C21,3.89 20.1,3 19,3H5A2,2 0 0,0 3,5V19A2,2 0 0,0 5,21H19A2,2 0 0,0 21,19Z", toolbar.Tiff),
            Item("Pvl", "M22,16V4A2,2 0 0,0 20,2H8A2,2 0 0,0 6,4V16A2,2 0 0,0 8,18H20A2,2 0 0,0 22,16M11,12L13.03,14.71L16,11L20,16H8M2,6V20A2,2 0 0,0 4,22H18V20H4V6", toolbar.Pvl),
            Item("Core Tray", "M3,4H21A1,1 0 0,1 22,5V9A1,1 0 0,1 21,10H3A1,1 0 0,1 2,9V5A1,1 0 0,1 3,4M3,14H21A1,1 0 0,1 22,15V19A1,1 0 0,1 21,20H3A1,1 0 0,1 2,19V15A1,1 0 0,1 3,14Z",
                toolbar.CoreTray),
            Item("Core 370", "M12,7C6.48,7 2,9.24 2,12C2,14.24 4.94,16.13 9,16.77V20L13,16L9,12V14.73C5.85,14.17 4,12.83 4,12C4,10.94 7.04,9 12,9C16.96,9 20,10.94 20,12C20,12.73 18.54,13.89 16,14.5V16.55C19.53,15.78 22,14.03 22,12C22,9.24 17.52,7 12,7Z",
                toolbar.Core370),
            Item("Image Tools", "M3,17V19H9V17H3M3,5V7H13V5H3M13,21V19H21V17H13V15H11V21H13M7,9V11H3V13H7V15H9V9H7M21,13V11H11V13H21M15,9H17V7H21V5H17V3H15V9Z",
                toolbar.ImageTools),
        ];

        // Wraps a workflow command so it runs and then switches to the work page; the order is the
        // reverse of the File buttons.
        ToolbarItem Item(string caption, string icon, ICommand workflow)
        {
            var combined = Command.Create((Action)(() =>
            {
                // Run the workflow command, then show the work page.
                workflow.Execute(null);
                navigation.Navigate.Execute("ExtensionPage");
            }), workflow.CanExecute.CombineLatest(licensed, (d, b) => d && b));

            return new ToolbarItem(
                caption,
                Geometry.Parse(icon),
                combined) { ScreenTip = $"Import {caption}" };
        }
    }

    public string ModuleId => CoresModule.Id;
    public string Section => SectionName;
    public string Group => "Import";
    public int Order => 10;
    public IReadOnlyList<ToolbarItem> Items { get; }
}
