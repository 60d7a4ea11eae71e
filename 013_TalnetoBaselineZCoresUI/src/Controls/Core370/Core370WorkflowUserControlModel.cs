/*
 * Hosts the three-step Core370 workflow: it holds the shared workflow and maps step indexes 0, 1
 * and 2 to the import, analyze and export view models.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Workflows.Core370;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370
{
	public class Core370WorkflowUserControlModel : WorkflowUserControlModel<ICore370Workflow, Core370Dto>, ICore370Screen
	{
		public Core370WorkflowUserControlModel(ICore370Workflow core370Workflow)
		{
			Workflow = core370Workflow;
		}

		public override IWorkflowStep GetWorkflowStep(int index)
		{
			// Each call resolves the step from the service root, and any index outside 0 to 2
			// throws InvalidOperationException.
			return index switch
			{
				0 => ServiceRoot.Resolve<ImportCore370UserControlModel>(),
				1 => ServiceRoot.Resolve<AnalyzeCore370UserControlModel>(),
				2 => ServiceRoot.Resolve<ExportCore370UserControlModel>(),
				_ => throw new System.InvalidOperationException($"Workflow step with index {index} not found")
			};
		}
	}
}
