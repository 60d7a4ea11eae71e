/*
 * Routes a command by closing ICommandHandler<> (or ICommandHandler<,> with the result type) over
 * the command's runtime type, resolving that handler and calling its ProcessAsync by reflection.
 * The object returned is cast to the caller's task type. CanExecuteAsync only asks whether the
 * resolver can resolve that same handler type; it does not call the handler.
 */
using System.Reflection;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure.Commands;

/// <summary>
/// Sends each command to the handler registered for its type (see AddCommand). A command with no
/// handler gives a failed result and cannot be executed.
/// </summary>
public sealed class CommandBus : ICommandBus
{
    private readonly IServiceResolver m_resolver;

    public CommandBus(IServiceResolver resolver)
    {
        m_resolver = resolver;
    }

    /// <inheritdoc />
    public Task<Result> SendAsync(ICommand command)
    {
        // The runtime type, not the static ICommand, picks the handler: a SaveCommand looks up
        // ICommandHandler<SaveCommand>.
        var handlerType = typeof(ICommandHandler<>).MakeGenericType(command.GetType());
        return m_resolver.TryResolve(handlerType, out var handler)
            ? (Task<Result>)Process(handlerType, handler, command)
            : Task.FromResult(NoHandler(command));
    }

    /// <inheritdoc />
    public Task<Result<TResult>> SendAsync<TResult>(ICommand<TResult> command)
    {
        var handlerType = typeof(ICommandHandler<,>).MakeGenericType(command.GetType(), typeof(TResult));
        // Without a handler, the error result is wrapped in Result<TResult>, so callers get a
        // failed result rather than an exception.
        return m_resolver.TryResolve(handlerType, out var handler)
            ? (Task<Result<TResult>>)Process(handlerType, handler, command)
            : Task.FromResult(new Result<TResult>(NoHandler(command)));
    }

    /// <inheritdoc />
    public Task<bool> CanExecuteAsync(ICommand command)
        => Task.FromResult(m_resolver.CanResolve(typeof(ICommandHandler<>).MakeGenericType(command.GetType())));

    /// <inheritdoc />
    public Task<bool> CanExecuteAsync<TResult>(ICommand<TResult> command)
        => Task.FromResult(m_resolver.CanResolve(typeof(ICommandHandler<,>).MakeGenericType(command.GetType(), typeof(TResult))));

    /// <summary>
    /// DoNotWrapExceptions lets an exception thrown by ProcessAsync surface as itself, not as
    /// TargetInvocationException.
    /// </summary>
    private static object Process(Type handlerType, object handler, object command)
        => handlerType.GetMethod("ProcessAsync")!
            .Invoke(handler, BindingFlags.DoNotWrapExceptions, null, [command], null)!;

    private static Result NoHandler(object command)
        => Result.Error($"No handler is registered for the command {command.GetType().Name}.");
}
