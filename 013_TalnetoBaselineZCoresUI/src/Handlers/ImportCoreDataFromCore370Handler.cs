using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Utils;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    /// <summary>
    /// Reads the unrolled core scans of the input folder into bitmaps, keyed by their place in the
    /// folder listing; the export crops each one to a single turn.
    /// </summary>
    public class ImportCoreDataFromCore370Handler : ImportCoreDataHandler, IImportCoreDataFromCore370Handler
    {
        private readonly IProgressMonitorService m_progressMonitorService;

        public ImportCoreDataFromCore370Handler(IProgressMonitorService progressMonitorService)
        {
            m_progressMonitorService = progressMonitorService;
        }

        public bool ImportImageDataFromFolder(Core370Dto dto, string extension)
        {
            var inputFiles = FolderUtils.GetAllFiles(dto.InputFolder, extension);
            if (inputFiles.Count == 0) return false;

            var progressMonitor = m_progressMonitorService.Start(inputFiles.Count, "Importing Images");

            dto.NK = inputFiles.Count;
            dto.Bitmaps.Clear();
            for (var index = 0; index < inputFiles.Count; index++)
            {
                dto.Bitmaps[index] = ImageHelper.ReadImageFileTo32BppArgb(inputFiles[index]);
                progressMonitor.Step++;
            }

            m_progressMonitorService.End();

            return true;
        }
    }
}
