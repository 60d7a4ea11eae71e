/*
 * Reads every file with the given extension in one folder into new 32bpp ARGB bitmaps, in listing
 * order, and stores them in the Dto as its tray images. A progress monitor is started with the
 * file count, stepped once per file and ended after the list is stored.
 */
using System.Collections.Generic;
using System.Drawing;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    /// <summary>
    /// Reads the tray photos of one folder into bitmaps, in the order the folder listing returns
    /// them; the export cuts each tray into its core pieces.
    /// </summary>
    public class ImportCoreDataFromCoreTrayHandler : ImportCoreDataHandler, IImportCoreDataFromCoreTrayHandler
    {
        private readonly IProgressMonitorService m_progressMonitorService;

        public ImportCoreDataFromCoreTrayHandler(IProgressMonitorService progressMonitorService)
        {
            m_progressMonitorService = progressMonitorService;
        }

        public bool ImportImageData(CoreTrayDto coreDataImportDto, string extension, string folder)
        {
            var inputFiles = FolderUtils.GetAllFiles(folder, extension);
            // An empty folder returns false before any progress is shown, and the Dto keeps the
            // bitmaps it already had.
            if (inputFiles.Count == 0) return false;

            var progressMonitor = m_progressMonitorService.Start(inputFiles.Count, "Importing Images");

            // The images are collected in a new list, so the Dto's earlier list is replaced only
            // after every file has been read.
            var bitmaps = new List<Bitmap>();
            foreach (var inputFile in inputFiles)
            {
                bitmaps.Add(ImageHelper.ReadImageFileTo32BppArgb(inputFile));
                progressMonitor.Step++;
            }

            coreDataImportDto.Bitmaps = bitmaps;
            m_progressMonitorService.End();

            return true;
        }
    }
}
