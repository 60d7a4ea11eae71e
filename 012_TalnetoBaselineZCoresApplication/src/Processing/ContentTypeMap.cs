using System.IO;

namespace Talneto.BaselineZ.Cores.Application.Processing
{
    /// <summary>
    /// Content types of the core image files by their extension; anything else is stored as bytes.
    /// </summary>
    internal static class ContentTypeMap
    {
        public static string GetContentType(string fileName) => Path.GetExtension(fileName).ToLowerInvariant() switch
        {
            ".jpg" or ".jpeg" => "image/jpeg",
            ".png" => "image/png",
            ".tif" or ".tiff" => "image/tiff",
            ".bmp" => "image/bmp",
            ".gif" => "image/gif",
            _ => "application/octet-stream"
        };
    }
}
