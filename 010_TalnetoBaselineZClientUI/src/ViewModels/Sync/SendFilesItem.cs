/*
 * Wraps a file for listing by name and byte size, printing as its full path.
 */
using System.IO;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Sync;

public record SendFilesItem( FileInfo File )
{
    public string Name => File.Name;

    public long Size => File.Length;

    public override string ToString()
    {
        return File.FullName;
    }
}
