using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Pvl;

/// <summary>
/// One step (import, analyze or export) of the PVL/NC CT volume wizard.
/// </summary>
public interface IPvlWorkflowStep : IWorkflowStep
{
}
