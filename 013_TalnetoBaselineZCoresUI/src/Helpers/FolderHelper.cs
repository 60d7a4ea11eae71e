using System;
using System.IO;

namespace Talneto.BaselineZ.Cores.UI.Helpers;

/// <summary>
/// Folder helpers of the browse controls, the batch workflows and the batch exporters.
/// </summary>
public static class FolderHelper
{
    /// <summary>
    /// The folder itself when it exists, the folder of a file path when that exists, otherwise the
    /// user's documents folder.
    /// </summary>
    public static string GetFolderPathOrMyDocuments(string path)
    {
        if (!string.IsNullOrWhiteSpace(path))
        {
            if (Directory.Exists(path))
                return path;

            var folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                return folder;
        }

        return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    }

    /// <summary>
    /// The path of imageFolder relative to rootFolder, so that a batch export can mirror the input
    /// tree: root "c:\in" and folder "c:\in\a\b" give "a\b". The root itself gives "".
    /// </summary>
    public static string GetSubFolder(string rootFolder, string imageFolder)
    {
        if (string.IsNullOrEmpty(rootFolder) || string.IsNullOrEmpty(imageFolder))
            return "";

        var relative = Path.GetRelativePath(rootFolder, imageFolder);
        return relative == "." ? "" : relative;
    }

    /// <summary>
    /// A batch is analyzed on its first folder; the export imports the others in turn. With no
    /// batch folders the single folder is used.
    /// </summary>
    public static string FirstFolder(string[] folders, string folder)
    {
        return folders is { Length: > 0 } ? folders[0] : folder;
    }
}
