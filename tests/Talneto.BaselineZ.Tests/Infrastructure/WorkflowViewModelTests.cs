/*
 * Checks the Execute command of a WorkflowViewModel. It is gated by the supplied CanExecute stream
 * and runs ValidateAsync first, stopping with errors on the property when validation fails.
 * Otherwise it runs ExecuteAsync, keeps the view open on a failed result, and fires Close only on
 * success.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.Infrastructure.Validation;
using Talneto.BaselineZ.Contracts;
using Xunit;

namespace Talneto.BaselineZ.Tests.Infrastructure;

public class WorkflowViewModelTests
{
    private sealed class NameWorkflow : WorkflowViewModel
    {
        public NameWorkflow(IObservable<bool> canExecute)
        {
            CanExecute = canExecute;
            // The error is wrapped with the property name so that GetErrors for Name can find it.
            ValidateAsync = () => Task.FromResult(string.IsNullOrEmpty(Name)
                ? new ValidationResult(new PropertyValidationError(new ValidationError(Name, "Name is required."), nameof(Name)))
                : ValidationResult.Success);
            ExecuteAsync = () => Task.FromResult(Name == "taken" ? Result.Error("Name is taken") : Result.Success);
        }

        public string? Name { get; set; }
    }

    [Fact]
    public async Task Execute_validates_then_keeps_a_failed_result_open_and_closes_on_success()
    {
        var canExecute = new BehaviorSubject<bool>(false);
        var workflow = new NameWorkflow(canExecute);
        var closed = 0;
        using var watch = workflow.Close.Subscribe(_ => closed++);

        Assert.False(await workflow.Execute.CanExecute.FirstAsync());
        canExecute.OnNext(true);
        Assert.True(await workflow.Execute.CanExecute.FirstAsync());

        await workflow.Execute.Execute();
        Assert.True(workflow.HasErrors);
        Assert.Single(workflow.GetErrors(nameof(NameWorkflow.Name)));
        // Result.Nothing shows that ExecuteAsync never ran after the failed validation.
        Assert.Equal(Result.Nothing, workflow.Result);

        workflow.Name = "taken";
        await workflow.Execute.Execute();
        // The errors from the earlier run are cleared once Name passes validation.
        Assert.False(workflow.HasErrors);
        Assert.True(workflow.Result.Failed);
        Assert.Equal(0, closed);

        workflow.Name = "new";
        await workflow.Execute.Execute();
        Assert.Equal(Result.Success, workflow.Result);
        // Close fired exactly once, only for the successful run.
        Assert.Equal(1, closed);
    }
}
