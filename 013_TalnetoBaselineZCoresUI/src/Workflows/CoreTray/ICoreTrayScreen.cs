using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

/// <summary>
/// The host of the core tray photo wizard, whose router shows its import, analyze and export steps.
/// </summary>
public interface ICoreTrayScreen : IScreen
{
}
