/*
 * Checks the command type: CanExecute follows a supplied condition and is false while a run is in
 * progress, and an error reaches both the OnError stream and the awaiting caller without leaving
 * the command stuck.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Xunit;

namespace Talneto.BaselineZ.Tests.Infrastructure;

public class CommandTests
{
    [Fact]
    public async Task CanExecute_follows_its_condition_and_is_false_while_running()
    {
        var condition = new BehaviorSubject<bool>(false);
        // The gate holds the async body open so IsExecuting can be seen in the middle of a run.
        var gate = new TaskCompletionSource<int>();
        var command = Command.CreateAsync<int, int>(async x => x + await gate.Task, condition);
        var canExecute = new List<bool>();
        using var watch = command.CanExecute.Subscribe(canExecute.Add);

        condition.OnNext(true);
        var running = command.Execute(1);
        Assert.True(command.IsExecuting);
        gate.SetResult(41);

        Assert.Equal(42, await running);
        Assert.False(command.IsExecuting);
        // The sequence is false from the initial condition, true after OnNext(true), false while
        // running, and true again once the run ends.
        Assert.Equal(new[] { false, true, false, true }, canExecute);
    }

    [Fact]
    public async Task An_error_reaches_OnError_and_the_caller_and_the_command_can_run_again()
    {
        var command = Command.Create<string, int>(int.Parse);
        var errors = new List<Exception>();
        using var watch = command.OnError.Subscribe(errors.Add);

        await Assert.ThrowsAsync<FormatException>(async () => await command.Execute("x"));
        ((System.Windows.Input.ICommand)command).Execute("y");

        // One error comes from the awaited call and one from the ICommand path, which returns
        // nothing and so is seen only through OnError.
        Assert.Equal(2, errors.Count);
        Assert.False(command.IsExecuting);
        Assert.Equal(7, await command.Execute("7"));
    }
}
