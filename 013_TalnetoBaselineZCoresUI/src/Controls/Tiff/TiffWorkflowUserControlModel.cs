/*
 * Maps step indexes to step models for the shared workflow base: 0 is import, 1 is analyze and 2
 * is export, each resolved from the service root when requested.
 */
using System;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using ReactiveUI;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Workflows.Tiff;

namespace Talneto.BaselineZ.Cores.UI.Controls.Tiff
{
    public sealed class TiffWorkflowUserControlModel : WorkflowUserControlModel<ITiffWorkflow, TiffDto>, ITiffScreen
    {
        public TiffWorkflowUserControlModel(ITiffWorkflow tiffWorkflow)
        {
            Workflow = tiffWorkflow;
        }

        public override IWorkflowStep GetWorkflowStep(int index)
        {
            // Any other index, negative ones included, throws an exception naming it; for example,
            // 3 gives "Workflow step with index 3 not found".
            return index switch
            {
                0 => ServiceRoot.Resolve<ImportTiffUserControlModel>(),
                1 => ServiceRoot.Resolve<AnalyzeTiffUserControlModel>(),
                2 => ServiceRoot.Resolve<ExportTiffUserControlModel>(),
                _ => throw new InvalidOperationException($@"Workflow step with index {index} not found")
            };
        }
    }
}
