using System.Collections.Generic;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers
{
    /// <summary>
    /// One opened package: its parts, its relationship files and the paths of the package, the
    /// folder it was unpacked to and the array file beside it.
    /// </summary>
    public interface IResqmlStoreV201
    {
        string EpcFilePath { get; }
        string Hd5Filepath { get; }
        string TempFilePath { get; }
        IReadOnlyCollection<RelFile> Rels { get; }
        IReadOnlyCollection<ContentFile> ContentItems { get; }
    }
}
