using System.IO;

namespace Talneto.BaselineZ.Client.UI.Help;

/// <summary>
/// The help documents in a folder: those at its top belong to the application, those in a
/// sub-folder to the module of that folder's name. A missing folder holds no documents.
/// </summary>
public sealed class HelpLibrary
{
    public HelpLibrary(string folder)
    {
        Folder = folder;
    }

    public string Folder { get; }

    /// <summary>The documents, read from the folder on each call.</summary>
    public IReadOnlyList<HelpTopic> Topics
    {
        get
        {
            if (!Directory.Exists(Folder))
                return [];

            return Directory.EnumerateFiles(Folder, "*", SearchOption.AllDirectories)
                .Select(x =>
                {
                    var relative = Path.GetRelativePath(Folder, x);
                    var separator = relative.IndexOfAny([Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar]);
                    return new HelpTopic(Path.GetFileNameWithoutExtension(x), x, separator < 0 ? null : relative[..separator]);
                })
                .OrderBy(x => x.Module)
                .ThenBy(x => x.Title, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }
    }
}

/// <summary>
/// A help document: its title, file and the module it belongs to (null for the application).
/// </summary>
public sealed record HelpTopic(string Title, string Path, string? Module);
