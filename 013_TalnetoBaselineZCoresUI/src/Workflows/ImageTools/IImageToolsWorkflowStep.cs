using Talneto.BaselineZ.Cores.UI.Controls;

namespace Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;

/// <summary>
/// One step (import, analyze or export) of the image tools wizard.
/// </summary>
public interface IImageToolsWorkflowStep : IWorkflowStep
{
}
