using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Workflows.Dicom;

/// <summary>
/// One step (import, analyze or export) of the DICOM CT scan wizard.
/// </summary>
public interface IDicomWorkflowStep : IWorkflowStep
{
}
