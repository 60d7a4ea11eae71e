// Stand-in for the server's connection, account and licence routes: isAlive, the signed-in
// account (read, update, picture) and the licence read, which always refuses.
using System.Reflection;

namespace Talneto.BaselineZ.ServerStandIn;

public sealed record UpdateAccountModel(string? Name, string? Company, string? JobTitle, string? Country);

internal static class Accounts
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/api/v2/isAlive", (IHostEnvironment env) =>
        {
            var assembly = typeof(Accounts).Assembly;
            return Results.Ok(new
            {
                Name = "server stand-in",
                ApplicationName = env.ApplicationName,
                Version = assembly.GetName().Version?.ToString(),
                Env = env.EnvironmentName,
                BuildDate = File.GetLastWriteTimeUtc(assembly.Location)
            });
        });

        app.MapGet("/api/v2/accounts/me", (Store store) => Results.Ok(store.Account));

        app.MapPost("/api/v2/accounts/{id}", (string id, UpdateAccountModel update, Store store) =>
        {
            if (id != store.Account.Id)
                return Results.NotFound();
            if (string.IsNullOrWhiteSpace(update.Name))
                return Results.ValidationProblem(new Dictionary<string, string[]> { ["Name"] = ["The Name field is required."] });

            return Results.Ok(store.UpdateAccount(x => x with
            {
                Name = update.Name, Company = update.Company, JobTitle = update.JobTitle, Country = update.Country
            }));
        });

        app.MapPost("/api/v2/accounts/me/picture", async (HttpRequest request, Store store) =>
        {
            if (!request.HasFormContentType)
                return Results.StatusCode(StatusCodes.Status415UnsupportedMediaType);
            var file = (await request.ReadFormAsync()).Files.FirstOrDefault();
            if (file is null)
                return Results.ValidationProblem(new Dictionary<string, string[]> { ["File"] = ["A picture is required."] });

            store.SetPicture(store.Account.Id, await Files.ReadAsync(file));
            return Results.Ok(store.User);
        });

        app.MapGet("/api/v2/accounts/{id}/picture", (string id, Store store) =>
            store.GetPicture(id) is { } picture ? Results.Bytes(picture.Data, picture.ContentType) : Results.NotFound());

        // Licence checks stay in force: the licence of the signed-in user is never handed out.
        app.MapGet("/api/v2/license/me", () => Results.Problem("No licence is granted by this server.", statusCode: StatusCodes.Status403Forbidden));
    }
}

internal static class Files
{
    public static async Task<StoredContent> ReadAsync(IFormFile file)
    {
        using var buffer = new MemoryStream();
        await file.CopyToAsync(buffer);
        return new StoredContent(string.IsNullOrEmpty(file.ContentType) ? "application/octet-stream" : file.ContentType, buffer.ToArray());
    }
}
