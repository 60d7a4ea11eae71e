// Stand-in for the server's project routes the client calls: importing a project file (the file
// is kept with the new project, owned by the signed-in user), reading the user's projects, one
// project, its storage key and the user's membership.
using Microsoft.Net.Http.Headers;

namespace Talneto.BaselineZ.ServerStandIn;

internal static class Projects
{
    public static void Map(WebApplication app)
    {
        // The file comes either as the first file of a form or as the raw request body.
        app.MapPost("/api/v2/projects/import", async (HttpRequest request, Store store) =>
        {
            string? name;
            StoredContent content;
            if (request.HasFormContentType)
            {
                var file = (await request.ReadFormAsync()).Files.FirstOrDefault();
                if (file is null)
                    return Results.ValidationProblem(new Dictionary<string, string[]> { ["File"] = ["A project file is required."] });
                name = file.FileName;
                content = await Files.ReadAsync(file);
            }
            else
            {
                using var buffer = new MemoryStream();
                await request.Body.CopyToAsync(buffer);
                if (buffer.Length == 0)
                    return Results.ValidationProblem(new Dictionary<string, string[]> { ["File"] = ["A project file is required."] });
                name = ContentDispositionHeaderValue.TryParse(request.Headers.ContentDisposition.ToString(), out var disposition)
                    ? HeaderUtilities.RemoveQuotes(disposition.FileNameStar.HasValue ? disposition.FileNameStar : disposition.FileName).Value
                    : null;
                content = new StoredContent(request.ContentType ?? "application/octet-stream", buffer.ToArray());
            }

            var projectName = string.IsNullOrWhiteSpace(name) ? "Imported project" : Path.GetFileNameWithoutExtension(name);
            return Results.Ok(store.AddProject(projectName, content));
        });

        app.MapGet("/api/v2/projects", (Store store) => Results.Ok(store.GetProjects(store.Account.Id)));

        app.MapGet("/api/v2/projects/{project}", (string project, Store store) =>
            store.GetProject(project) is { } found ? Results.Ok(found) : Results.NotFound());

        app.MapGet("/api/v2/projects/{project}/key", (string project, Store store) =>
            store.GetProjectKey(project) is { } key ? Results.Ok(key) : Results.NotFound());

        app.MapGet("/api/v2/projects/{project}/members/me", (string project, Store store) =>
        {
            var found = store.GetProject(project);
            if (found is null)
                return Results.NotFound();

            var member = found.Participants.FirstOrDefault(x => x.Id == store.Account.Id);
            return member is null ? Results.StatusCode(StatusCodes.Status403Forbidden) : Results.Ok(member);
        });
    }
}
