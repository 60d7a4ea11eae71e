using Talneto.BaselineZ.Client.Application.Tree;
using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Sync;

/// <summary>
/// Publishes the selected models of the tree to the project's repository with the message;
/// Progress reports each step.
/// </summary>
public sealed record SyncCommand(string Project, string Message, ModelTree Tree) : ICommand
{
    public CancellationToken CancelToken { get; init; }

    public System.Progress<Contracts.Progress> Progress { get; } = new();
}
