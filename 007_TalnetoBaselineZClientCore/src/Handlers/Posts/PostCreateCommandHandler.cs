/*
 * Creates a post in a project on the server and, when the command carries attachments, uploads
 * them to the new post. ProcessAsync runs cheap checks before any request: empty input, no user,
 * no project, and a nameless attachment. It then sends the text and uploads the files against the
 * id the server returned. Finally it fetches the post again so the result includes the
 * attachments, forwarding upload progress to the command's callback.
 */
using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Commands.Posts;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Infrastructure.Commands;
using Talneto.BaselineZ.Client.Infrastructure.Http;
using Talneto.BaselineZ.Client.Infrastructure.IO;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Contracts.Posts;

namespace Talneto.BaselineZ.Client.Core.Handlers.Posts;

internal sealed class PostCreateCommandHandler : ICommandHandler<PostCreateCommand, PostModel>
{
    // Services
    private readonly IConnection m_connectionService;
    private readonly IHttpClientFactory m_factory;

    // Constructors
    public PostCreateCommandHandler(IConnection connectionService, IHttpClientFactory factory)
    {
        this.m_connectionService = connectionService;
        this.m_factory = factory;
    }

    // Methods
    public async Task<Result<PostModel>> ProcessAsync(PostCreateCommand command)
    {
        // Verify input
        if (string.IsNullOrWhiteSpace(command.Content) && command.Attachments.Length == 0)
        {
            // A post with no text and no files is not an error; it yields Result.Nothing and no
            // request is sent.
            return Result.Nothing;
        }

        // Verify connection
        if (this.m_connectionService.User == null)
        {
            return Result.Error("No active user");
        }

        // Verify project
        if (string.IsNullOrWhiteSpace(command.Project))
        {
            return Result.Error("No project");
        }

        // Verify attachment
        if (!command.Attachments.All(ValidAttachment))
        {
            // One blank-named attachment fails the whole command before anything is sent, so no
            // text-only post is created in that case.
            return Result.Error("Invalid attachment", "Attachments");
        }

        // The same client serves the create, upload and refresh requests below.
        var client = this.m_factory.CreateClient();
        string project = command.Project;
        var post = new CreatePostModel()
        {
            Content = command.Content
        };
        // The server-assigned Id in created builds the upload and refresh URLs further down.
        var (result, created) = await client.Post($"/api/v2/Posts/{project}", post).SendAsync<PostModel>();
        if (result.Failed)
        {
            return result;
        }

        if (command.Attachments.Length == 0)
        {
            // Without attachments, the post returned by the create call is already complete, so no
            // refresh is made.
            return created;
        }

        // If this upload fails, the post created above stays on the server without its files and
        // the upload error is returned.
        var httpCommand = new HttpUploadCommand(client, $"/api/v2/Posts/{project}/{created.Id}", "files", command.Attachments);
        httpCommand.OnProgress(x =>
        {
            command.OnProgress?.Invoke(x);
        });

        result = await httpCommand.SendAsync();
        if (result.Failed)
        {
            return result;
        }

        // Retrieve updated
        return await client.Get($"/api/v2/Posts/{project}/{created.Id}").SendAsync<PostModel>();
    }

    private static bool ValidAttachment(IFile attachment) => !string.IsNullOrWhiteSpace(attachment.Name);
}
