using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

/// <summary>
/// One step (import, analyze or export) of the core tray photo wizard.
/// </summary>
public interface ICoreTrayWorkflowStep : IWorkflowStep
{
}
