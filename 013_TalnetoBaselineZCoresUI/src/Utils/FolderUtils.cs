/*
 * File-system helpers for choosing input folders and for managing the application's data folders.
 * Matching lowercases both sides and compares them with Path.GetExtension, which includes the
 * leading dot, so callers must pass ".las" rather than "las". Folder discovery walks the tree
 * depth first, listing each folder before its subfolders. IsValidInputFolder uses that walk when
 * recursive is set. The app folder helpers create their directories on demand under
 * BaselineZFolders.ApplicationData.
 */
using System.IO;
using Talneto.BaselineZ.Client.Infrastructure.Settings;

namespace Talneto.BaselineZ.Cores.UI.Utils;

public static class FolderUtils
{
    public static string[] GetFoldersContainingFilesWithExtension(string rootFolder, string extension)
    {
        var folders = new List<string>();
        GetFoldersRecursive(rootFolder, extension, folders);
        return folders.ToArray();
    }

    public static List<string> GetAllFiles(string folderIn, string extension)
    {
        var result = new List<string>();
        // Example: the extension ".LAS" becomes ".las" and matches "well.Las". A file with no
        // extension yields an empty string and never matches a non-empty filter.
        var lowerExtension = extension.ToLower();

        string[] files = Directory.GetFiles(folderIn);

        foreach (var file in files)
        {
            if (File.Exists(file))
            {
                var ext = Path.GetExtension(file);
                if (lowerExtension.Equals(ext.ToLower()))
                    result.Add(file);
            }
        }

        return result;
    }

    public static bool IsValidInputFolder(string folder, string filter, bool recursive)
    {
        if (string.IsNullOrEmpty(filter))
        {
            return false;
        }

        // The first qualifying folder in the depth-first walk replaces the input, and that is the
        // root itself if it qualifies. If no folder qualifies, the original folder is kept and
        // then fails the file check below.
        if (recursive)
        {
            var folders = GetFoldersContainingFilesWithExtension(folder, filter);
            folder = folders.Length > 0 ? folders[0] : folder;
        }

        // This check comes before GetAllFiles because Directory.GetFiles throws on a missing
        // folder.
        if (!Directory.Exists(folder))
        {
            return false;
        }

        if (GetAllFiles(folder, filter).Count == 0)
        {
            return false;
        }

        return true;
    }

    public static bool IsValidInputFile(string filename)
    {
        if (!File.Exists(filename))
        {
            return false;
        }

        return true;
    }

    private static void GetFoldersRecursive(string rootFolder, string filter, List<string> folders)
    {
        if (!Directory.Exists(rootFolder))
        {
            return;
        }

        AddFolder(rootFolder, filter, folders);

        var dirs = Directory.GetDirectories(rootFolder);
        foreach (var dir in dirs)
        {
            GetFoldersRecursive(dir, filter, folders);
        }
    }

    private static void AddFolder(string folder, string filter, List<string> folders)
    {
        if (IfAnyFiles(folder, filter))
        {
            folders.Add(folder);
        }
    }

    /// <summary>
    /// Uses the same matching rule as GetAllFiles but stops at the first hit, since it only has to
    /// answer whether a folder qualifies.
    /// </summary>
    private static bool IfAnyFiles(string folderIn, string extension)
    {
        var lowerExtension = extension.ToLower();

        string[] files = Directory.GetFiles(folderIn);

        foreach (var file in files)
        {
            if (File.Exists(file))
            {
                var ext = Path.GetExtension(file);
                if (lowerExtension.Equals(ext.ToLower()))
                    return true;
            }
        }

        return false;
    }

    public static string ForceGetAppFolder()
    {
        var appData = Path.Combine(BaselineZFolders.ApplicationData, "cores");
        if (!Directory.Exists(appData))
        {
            Directory.CreateDirectory(appData);
        }

        return appData;
    }

    public static string ForceGetAppTempFolder()
    {
        var tempFolder = Path.Combine(BaselineZFolders.ApplicationData, "cores", "temp");
        if (!Directory.Exists(tempFolder))
        {
            Directory.CreateDirectory(tempFolder);
        }

        return tempFolder;
    }

    // Delete the files in the temp folder
    public static void CleanAppTempFolder()
    {
        // Only files directly inside the temp folder are deleted and subfolders remain. The folder
        // is created first if it is absent.
        var di = new DirectoryInfo(ForceGetAppTempFolder());
        foreach (var file in di.EnumerateFiles())
        {
            file.Delete();
        }
    }
}
