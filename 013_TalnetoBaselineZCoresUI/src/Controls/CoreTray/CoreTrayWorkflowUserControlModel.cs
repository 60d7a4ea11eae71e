/*
 * Supplies the core-tray workflow steps by index, 0 import, 1 analyze and 2 export, resolving each
 * from the service root when asked; any other index throws InvalidOperationException. The workflow
 * passed to the constructor becomes the shared Workflow.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.UI.Dtos;

using Talneto.BaselineZ.Cores.UI.Workflows.CoreTray;

using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray;

public class CoreTrayWorkflowUserControlModel
	: WorkflowUserControlModel<ICoreTrayWorkflow, CoreTrayDto>
	, ICoreTrayScreen {

	public CoreTrayWorkflowUserControlModel(ICoreTrayWorkflow coreTrayWorkflow) {
		Workflow = coreTrayWorkflow;
	}

	public override IWorkflowStep GetWorkflowStep(int index) 
		=> index switch {
			0 => ServiceRoot.Resolve<ImportCoreTrayUserControlModel>(),
			1 => ServiceRoot.Resolve<AnalyzeCoreTrayUserControlModel>(),
			2 => ServiceRoot.Resolve<ExportCoreTrayUserControlModel>(),
			_ => throw new System.InvalidOperationException($"Workflow step with index {index} not found")
		};
}
