using Talneto.BaselineZ.Client.Infrastructure.Commands;

namespace Talneto.BaselineZ.Client.Application.Commands.Sync;

/// <summary>
/// Succeeds when a user is connected whose licence allows this application to publish.
/// </summary>
public sealed record CanPublishCommand : ICommand;
