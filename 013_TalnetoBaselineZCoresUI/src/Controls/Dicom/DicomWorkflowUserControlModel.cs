/*
 * View model of the DICOM workflow screen. It holds the injected workflow and maps step indices to
 * step view models resolved from the service root.
 */
using System;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Workflows.Dicom;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Controls.Dicom;

public class DicomWorkflowUserControlModel : WorkflowUserControlModel<IDicomWorkflow, DicomDto>, IDicomScreen
{
    public DicomWorkflowUserControlModel(IDicomWorkflow dicomWorkflow)
    {
        Workflow = dicomWorkflow;
    }

    public override IWorkflowStep GetWorkflowStep(int index)
    {
        // Index 0 gives import, 1 gives analyze and 2 gives export. Any other index, such as 3 or
        // -1, throws InvalidOperationException.
        return index switch
        {
            0 => ServiceRoot.Resolve<ImportDicomUserControlModel>(),
            1 => ServiceRoot.Resolve<AnalyzeDicomUserControlModel>(),
            2 => ServiceRoot.Resolve<ExportDicomUserControlModel>(),
            _ => throw new InvalidOperationException($"Workflow step with index {index} not found")
        };
    }
}
