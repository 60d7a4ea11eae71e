/*
 * Base for the workflow view models. It holds the workflow object and a router whose navigation
 * stack starts with step 0. It also forwards Reconcile and Store to the steps that subclasses
 * supply by index through GetWorkflowStep.
 */
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Workflows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls;

public abstract class WorkflowUserControlModel<TWorkflow, TDto> : DynamicBase, IWorkflowUserControlModel
    where TWorkflow : class, IWorkflow<TDto>, IWorkflow
{
    protected WorkflowUserControlModel()
    {
        Router = new RoutingState();
    }

    public RoutingState Router { get; }

    public TWorkflow Workflow
    {
        get => GetOrDefault(default(TWorkflow));
        set => RaiseAndSetIfChanged(value);
    }

    public void Reconcile()
    {
        // Reconciles indexes 0 and 1 only, while Store covers 0 to 2, so a subclass must return a
        // step for each of these indexes.
        for (int index = 0; index < 2; index++)
        {
            GetWorkflowStep(index)
                .Reconcile();
        }
    }

    public void Store()
    {
        for (int index = 0; index < 3; index++)
        {
            GetWorkflowStep(index)
                .Store();
        }
    }

    public abstract IWorkflowStep GetWorkflowStep(int index);

    IWorkflow IWorkflowUserControlModel.Workflow => Workflow;

    /// <summary>
    /// Needs Workflow to be set first. It must also run on a thread with a synchronization context,
    /// because FromCurrentSynchronizationContext throws when there is none.
    /// </summary>
    public void Init()
    {
        IWorkflowStep viewModel = GetWorkflowStep(0);

        // Starts the import without waiting for it. Step 0's Reconcile is queued on the captured
        // context after the import task ends, whether it succeeded or faulted.
        Workflow.OnImportAsync()
                .ContinueWith(_ => viewModel.Reconcile(), TaskScheduler.FromCurrentSynchronizationContext());

        // Step 0 is pushed onto the navigation stack right away, before the import completes.
        Router.NavigationStack.Add(viewModel);
    }
}
