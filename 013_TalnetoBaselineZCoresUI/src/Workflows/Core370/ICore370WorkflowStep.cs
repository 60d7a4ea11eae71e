using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Core370;

/// <summary>
/// One step (import, analyze or export) of the Core370 photo wizard.
/// </summary>
public interface ICore370WorkflowStep : IWorkflowStep
{
}
