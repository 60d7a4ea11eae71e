/*
 * Immutable snapshot of one opened package: its path, the expected HDF5 path, the extraction
 * folder, and arrays of its content objects and relationship files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

public class ResqmlStoreV201 : IResqmlStoreV201
{
    public ResqmlStoreV201(string epcFilePath, IEnumerable<ContentFile> contentItems,
        IEnumerable<RelFile> relationshipsEnumerable, string tempFilePath)
    {
        EpcFilePath = epcFilePath;
        // For example, /data/model.epc gives /data/model.h5.
        Hd5Filepath = Path.ChangeExtension(EpcFilePath, ".h5");
        TempFilePath = tempFilePath;
        // ToArray forces lazy inputs and keeps the store from seeing later changes to the source
        // collections.
        Rels = relationshipsEnumerable.ToArray();
        ContentItems = contentItems.ToArray();

    }

    public string EpcFilePath { get; }
    public string Hd5Filepath { get; }
    public string TempFilePath { get; }
    public IReadOnlyCollection<RelFile> Rels { get; }
    public IReadOnlyCollection<ContentFile> ContentItems { get; }
}
