/*
 * Presents an image-tools workflow as a three-step screen: the injected workflow is stored, and
 * each step's model is resolved from the service root by zero-based index.
 */
using System;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Workflows.ImageTools;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ImageToolsWorkflowUserControlModel : WorkflowUserControlModel<IImageToolsWorkflow, ImageToolsDto>,
    IImageToolsScreen
{
    public ImageToolsWorkflowUserControlModel(IImageToolsWorkflow imageToolsWorkflow)
    {
        Workflow = imageToolsWorkflow;
    }

    public override IWorkflowStep GetWorkflowStep(int index)
    {
        // Indices 0, 1 and 2 give import, analyze and export; any other index, negative included,
        // throws InvalidOperationException.
        return index switch
        {
            0 => ServiceRoot.Resolve<ImportImageToolsUserControlModel>(),
            1 => ServiceRoot.Resolve<AnalyzeImageToolsUserControlModel>(),
            2 => ServiceRoot.Resolve<ExportImageToolsUserControlModel>(),
            _ => throw new InvalidOperationException($"Workflow step with index {index} not found")
        };
    }
}
