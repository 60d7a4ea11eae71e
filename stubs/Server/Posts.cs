// Stand-in for the server's post routes: a post is created from its JSON, files are added to it
// as the multipart field "files", and both are read back (attachments under their Url).
namespace Talneto.BaselineZ.ServerStandIn;

public sealed record CreatePostModel(string? Content, string? Tags);

internal static class Posts
{
    public static void Map(WebApplication app)
    {
        app.MapPost("/api/v2/Posts/{project}", (string project, CreatePostModel post, Store store) =>
            Results.Ok(store.AddPost(project, post.Content, post.Tags)));

        app.MapGet("/api/v2/Posts/{project}", (string project, Store store) => Results.Ok(store.GetPosts(project)));

        app.MapGet("/api/v2/Posts/{project}/{id}", (string project, string id, Store store) =>
            store.GetPost(project, id) is { } post ? Results.Ok(post) : Results.NotFound());

        app.MapPost("/api/v2/Posts/{project}/{id}", async (string project, string id, HttpRequest request, Store store) =>
        {
            var post = store.GetPost(project, id);
            if (post is null)
                return Results.NotFound();
            if (!request.HasFormContentType)
                return Results.StatusCode(StatusCodes.Status415UnsupportedMediaType);

            foreach (var file in (await request.ReadFormAsync()).Files.GetFiles("files"))
            {
                var content = await Files.ReadAsync(file);
                var attachmentId = Guid.NewGuid().ToString("N");
                var url = $"/api/v2/Posts/{project}/{id}/files/{attachmentId}";
                store.AddAttachment(post, new AttachmentModel(attachmentId, id, content.ContentType, file.FileName, url), content);
            }
            return Results.Ok(post);
        });

        app.MapGet("/api/v2/Posts/{project}/{id}/files/{attachment}", (string attachment, Store store) =>
            store.GetAttachment(attachment) is { } content ? Results.Bytes(content.Data, content.ContentType) : Results.NotFound());
    }
}
