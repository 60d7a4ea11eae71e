/*
 * Carries the project and post identifiers of a deleted post.
 */
namespace Talneto.BaselineZ.Contracts.Notifications;

public sealed class PostDeleted
{
    public string ProjectId { get; set; }

    public string PostId { get; set; }
}
