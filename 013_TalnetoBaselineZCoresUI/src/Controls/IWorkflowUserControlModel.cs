/*
 * Hosts a workflow with its own routing state, saving, restoring and fetching its steps by index.
 */
using Talneto.BaselineZ.Cores.UI.Workflows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls;

public interface IWorkflowUserControlModel
{
    IWorkflow Workflow { get; }
    RoutingState Router { get; }

    void Reconcile();
    void Store();
    IWorkflowStep GetWorkflowStep(int index);
}
