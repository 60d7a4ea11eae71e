using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure.Commands;

/// <summary>
/// Command handler with result.
/// </summary>
/// <typeparam name="T">The command input type.</typeparam>
public interface ICommandHandler<in T> : ICommandHandler
    where T : ICommand
{
    /// <summary>
    /// Process the command.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <returns>Result state.</returns>
    Task<Result> ProcessAsync(T command);
}

/// <summary>
/// Command handler with a resulting lookup value.
/// </summary>
/// <typeparam name="T">The command type.</typeparam>
/// <typeparam name="TResult">The result type.</typeparam>
public interface ICommandHandler<in T, TResult> : ICommandHandler
    where T : ICommand<TResult>
{
    /// <summary>
    /// Process the command.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <returns>Result state.</returns>
    Task<Result<TResult>> ProcessAsync(T command);
}
