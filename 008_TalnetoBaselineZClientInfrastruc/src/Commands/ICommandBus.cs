using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure.Commands;

/// <summary>
/// Command processor.
/// </summary>
public interface ICommandBus
{
    /// <summary>
    /// Send a command.
    /// </summary>
    /// <param name="command">The command.</param>
    Task<Result> SendAsync(ICommand command);

    /// <summary>
    /// Send a command.
    /// </summary>
    /// <typeparam name="TResult">The result type.</typeparam>
    /// <param name="command">The command.</param>
    Task<Result<TResult>> SendAsync<TResult>(ICommand<TResult> command);

    /// <summary>
    /// Can the command be executed?
    /// </summary>
    /// <param name="command">The command.</param>
    Task<bool> CanExecuteAsync(ICommand command);

    /// <summary>
    /// Can the command be executed?
    /// </summary>
    /// <typeparam name="TResult">The result type.</typeparam>
    /// <param name="command">The command.</param>
    Task<bool> CanExecuteAsync<TResult>(ICommand<TResult> command);
}
