using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Tiff;

/// <summary>
/// One step (import, analyze or export) of the TIFF CT scan wizard.
/// </summary>
public interface ITiffWorkflowStep : IWorkflowStep
{
}
