/*
 * Exports TIFF-sourced images for one input or, in batch mode, for each entry of InputFolders.
 * Folder 0 is saved from the DTO as passed. Every later folder is imported into a new TiffDto copy
 * through the TIFF import handler with the DTO's FileFilter; the original's AdjustClippingRange is
 * then applied with that copy, and the copy is saved. SaveDto sets OutputFile to OutputFolder, or
 * to OutputFolder\subfolder when ReplicateInput yields one, and passes the folder index to the
 * bitmap file creator.
 */
using Talneto.BaselineZ.Cores.UI.FileCreators;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Handlers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Exporters
{
    internal class TiffExporter : ITiffExporter
    {
        private readonly IBitmapFileCreator m_bitmapFileCreator;
        private readonly IImportCoreDataFromTiffHandler m_importCoreDataFromTiffHandler;

        public TiffExporter(IBitmapFileCreator bitmapFileCreator, IImportCoreDataFromTiffHandler importCoreDataFromTiffHandler)
        {
            m_bitmapFileCreator = bitmapFileCreator;
            m_importCoreDataFromTiffHandler = importCoreDataFromTiffHandler;
        }

        public string Export(TiffDto dto)
        {
            if (dto.IsBatch)
            {
                var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
                // The outer monitor has one step per input folder, advanced after each folder
                // whichever branch ran. Later folders also open a nested two-step monitor, which
                // is ended before the outer step advances.
                var progressMonitor = progressMonitorService.Start(dto.InputFolders.Length, "Processing Batch Image Folders");
                int i = 0;
                foreach (string imageFolder in dto.InputFolders)
                {
                    string subFolder = "";
                    if (dto.ReplicateInput)
                    {
                        subFolder = FolderHelper.GetSubFolder(dto.InputFolder, imageFolder);
                    }
                    if (i > 0)
                    {
                        var currentProgressMonitor = progressMonitorService.Start(2, "Processing " + imageFolder);
                        var dto1 = new TiffDto(dto);
                        m_importCoreDataFromTiffHandler.ImportImageData(dto1, dto.FileFilter, imageFolder);
                        dto.AdjustClippingRange(dto1);
                        currentProgressMonitor.Step++;
                        SaveDto(dto1, i, subFolder);
                        progressMonitorService.End();
                    }
                    else
                    {
                        SaveDto(dto, i, subFolder);
                    }
                    progressMonitor.Step++;
                    i++;
                }
                progressMonitorService.End();
            }
            else
            {
                SaveDto(dto, 0, "");
            }

            return dto.OutputFolder;
        }

        /// <summary>
        /// OutputFile receives a folder path, never a file name, and index is passed straight to
        /// the creator.
        /// </summary>
        private void SaveDto(TiffDto dto, int index, string subFolder = "")
        {
            if (!string.IsNullOrEmpty(subFolder))
            {
                dto.OutputFile = dto.OutputFolder + "\\" + subFolder;
            }
            else
            {
                dto.OutputFile = dto.OutputFolder;
            }
            m_bitmapFileCreator.CreateAndSaveBitmaps(dto, index);
        }
    }
}
