using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Commands.Sync;

/// <summary>
/// A condition a publish must meet; the requirements are checked lowest priority first.
/// </summary>
public interface ISyncRequirement
{
    double Priority { get; }

    Task<Result> Verify(SyncCommand command);
}
