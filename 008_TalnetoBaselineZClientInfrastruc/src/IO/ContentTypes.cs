namespace Talneto.BaselineZ.Client.Infrastructure.IO;

/// <summary>
/// Content types of the image files that the program sends; anything else is sent as bytes.
/// </summary>
internal static class ContentTypes
{
    public static string FromName(string? name) => Path.GetExtension(name)?.ToLowerInvariant() switch
    {
        ".png" => "image/png",
        ".jpg" or ".jpeg" => "image/jpeg",
        _ => "application/octet-stream"
    };
}
