/*
 * Holds what was read from one .epc package: its path, the .h5 path beside it, the unzip folder,
 * and the relationship files and content items. Both sequences are copied into arrays here, so
 * lazy inputs are enumerated once. For example, 'C:\data\model.epc' gives 'C:\data\model.h5'.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers
{
    public class ResqmlStoreV201 : IResqmlStoreV201
    {
        public ResqmlStoreV201(string epcFilePath, IEnumerable<ContentFile> contentItems,
            IEnumerable<RelFile> relationshipsEnumerable, string tempFilePath)
        {
            EpcFilePath = epcFilePath;
            Hd5Filepath = Path.ChangeExtension(EpcFilePath, ".h5");
            TempFilePath = tempFilePath;
            Rels = relationshipsEnumerable.ToArray();
            ContentItems = contentItems.ToArray();
        }

        public string EpcFilePath { get; }
        public string Hd5Filepath { get; }
        public string TempFilePath { get; }
        public IReadOnlyCollection<RelFile> Rels { get; }
        public IReadOnlyCollection<ContentFile> ContentItems { get; }
    }
}
