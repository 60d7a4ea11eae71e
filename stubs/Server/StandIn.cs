// Stand-in for the program's server (not rebuilt here): an ASP.NET Core minimal API bound to
// 127.0.0.1 that answers only the routes the client calls. What is posted is kept in memory
// (Store) and read back; sign-in is not rebuilt: any bearer token is the one test user.

namespace Talneto.BaselineZ.ServerStandIn;

public static class StandIn
{
    /// <summary>
    /// Builds the host; the address comes from "Urls" in appsettings.json or from --urls.
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            Args = args,
            ContentRootPath = AppContext.BaseDirectory
        });
        builder.Services.AddSingleton<Store>();

        var app = builder.Build();
        app.Use(RequireBearer);

        Accounts.Map(app);
        Projects.Map(app);
        Posts.Map(app);
        Repository.Map(app);
        return app;
    }

    /// <summary>
    /// Any non-empty bearer token signs in the test user; isAlive and account pictures are open.
    /// </summary>
    private static Task RequireBearer(HttpContext context, RequestDelegate next)
    {
        var path = context.Request.Path.Value ?? "";
        var open = path.Equals("/api/v2/isAlive", StringComparison.OrdinalIgnoreCase)
                   || (path.StartsWith("/api/v2/accounts/", StringComparison.OrdinalIgnoreCase)
                       && path.EndsWith("/picture", StringComparison.OrdinalIgnoreCase)
                       && HttpMethods.IsGet(context.Request.Method));
        var header = context.Request.Headers.Authorization.ToString();
        var signedIn = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                       && header.Length > "Bearer ".Length;

        if (open || signedIn)
            return next(context);

        context.Response.StatusCode = StatusCodes.Status401Unauthorized;
        return Task.CompletedTask;
    }
}
