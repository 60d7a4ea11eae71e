/*
 * Sync requirement that asks the server for the current user's membership in the target project.
 * It allows the push only for owners and writers. SyncCommandHandler orders requirements by
 * ascending Priority, so this one, at 999, runs before SyncUserRequirement at double.MaxValue.
 */
using Talneto.BaselineZ.Client.Application.Commands.Sync;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Projects;

namespace Talneto.BaselineZ.Client.Core.Handlers.Sync;

internal sealed class PushPermissionRequirement : ISyncRequirement
{
    // Services
    private IHttpClientFactory factory;

    // Constructor
    public PushPermissionRequirement(IHttpClientFactory factory)
    {
        this.factory = factory;
    }

    // Properties
    public double Priority => 999;

    // Methods
    public async Task<Result> Verify(SyncCommand command)
    {
        (var result, ProjectMemberModel member) = await this.factory.CreateClient().Get($"/api/v2/projects/{command.Project}/members/me")
            .OnError(_ => Properties.Resources.NoProjectAccess)
            .SendAsync<ProjectMemberModel>();

        // A failed request is returned unchanged; the OnError call above supplies the
        // NoProjectAccess text for it.
        if (result.Failed)
        {
            return result;
        }

        // A null member, or any member type other than Owner and Writer, falls to the default arm
        // and yields the no-write-permission error.
        return member?.Type switch
        {
            ProjectMemberType.Owner => Result.Success,
            ProjectMemberType.Writer => Result.Success,
            _ => Result.Error(Properties.Resources.NoProjectWritePermission)
        };
    }
}
