namespace Talneto.BaselineZ.Client.Infrastructure.Commands;

/// <summary>
/// A command without a value: its handler is an ICommandHandler&lt;T&gt;.
/// </summary>
public interface ICommand
{
}

/// <summary>
/// A command that gives back a value: its handler is an ICommandHandler&lt;T, TResult&gt;.
/// </summary>
/// <typeparam name="TResult">The result type.</typeparam>
public interface ICommand<TResult>
{
}

/// <summary>
/// Marks a command handler; the command bus finds the handlers by their generic interfaces.
/// </summary>
public interface ICommandHandler
{
}
