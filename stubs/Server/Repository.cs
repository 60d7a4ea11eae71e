// Stand-in for the server's repository API (/api/v3/repository/{project}/), as RemoteStorage and
// its HTTP client call it: head, commit/{h}, tree/{h} and blob/{h} are read (GET), tested (HEAD)
// and written (PUT or POST) with the content type they were written with; the root takes a batch
// of blobs as multipart sections, each named by its hash string and typed by its Content-Type;
// tree/{h}/check lists, as a JSON array of hash strings, the blobs under the tree that are not
// stored yet.
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;

namespace Talneto.BaselineZ.ServerStandIn;

internal static class Repository
{
    private const string Root = "/api/v3/repository/{project}";
    private static readonly string[] Read = ["GET", "HEAD"];
    private static readonly string[] Write = ["PUT", "POST"];

    public static void Map(WebApplication app)
    {
        app.MapMethods(Root + "/head", Read, (string project, Store store) => Get(store, project, "head"));
        app.MapMethods(Root + "/head", Write, (string project, HttpRequest request, Store store) => SetAsync(store, project, "head", request));

        app.MapMethods(Root + "/{kind:regex(^(commit|tree|blob)$)}/{hash}", Read,
            (string project, string kind, string hash, Store store) => Get(store, project, kind + "/" + hash));
        app.MapMethods(Root + "/{kind:regex(^(commit|tree|blob)$)}/{hash}", Write,
            (string project, string kind, string hash, HttpRequest request, Store store) => SetAsync(store, project, kind + "/" + hash, request));

        app.MapGet(Root + "/tree/{hash}/check", (string project, string hash, Store store) =>
        {
            var tree = store.GetObject(project, "tree/" + hash);
            if (tree is null)
                return Results.NotFound();

            return Results.Ok(TreeCheck.ListBlobs(tree.Data).Distinct().Where(x => store.GetObject(project, "blob/" + x) is null).ToList());
        });

        app.MapMethods(Root, Write, WriteBatchAsync);
    }

    private static IResult Get(Store store, string project, string path) =>
        store.GetObject(project, path) is { } content ? Results.Bytes(content.Data, content.ContentType) : Results.NotFound();

    private static async Task<IResult> SetAsync(Store store, string project, string path, HttpRequest request)
    {
        using var buffer = new MemoryStream();
        await request.Body.CopyToAsync(buffer);
        store.SetObject(project, path, new StoredContent(request.ContentType ?? "application/octet-stream", buffer.ToArray()));
        return Results.NoContent();
    }

    private static async Task<IResult> WriteBatchAsync(string project, HttpRequest request, Store store)
    {
        if (!MediaTypeHeaderValue.TryParse(request.ContentType, out var type) || !type.MediaType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            return Results.StatusCode(StatusCodes.Status415UnsupportedMediaType);

        var reader = new MultipartReader(HeaderUtilities.RemoveQuotes(type.Boundary).Value!, request.Body);
        while (await reader.ReadNextSectionAsync() is { } section)
        {
            if (!ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out var disposition))
                return Results.BadRequest("Each section needs a Content-Disposition naming its hash.");
            var hash = HeaderUtilities.RemoveQuotes(disposition.Name.HasValue ? disposition.Name : disposition.FileName).Value;
            if (string.IsNullOrWhiteSpace(hash))
                return Results.BadRequest("Each section needs a Content-Disposition naming its hash.");

            using var buffer = new MemoryStream();
            await section.Body.CopyToAsync(buffer);
            store.SetObject(project, "blob/" + hash, new StoredContent(section.ContentType ?? "application/octet-stream", buffer.ToArray()));
        }
        return Results.NoContent();
    }
}
