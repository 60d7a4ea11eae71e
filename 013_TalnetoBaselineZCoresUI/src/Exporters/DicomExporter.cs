/*
 * Exports DICOM-derived images for one dataset or, in batch mode, for each listed input folder.
 * The first folder uses the DTO as passed. Each later folder gets a copied DicomDto with data
 * imported through the DICOM handler using the file filter, and then the original DTO's
 * AdjustClippingRange is called with that copy. SaveDto points OutputFile at the output folder, or
 * at a subfolder of it, and lets the bitmap file creator write the images with the folder's index.
 */
using System.Drawing.Imaging;
using System.Drawing;
using Talneto.BaselineZ.Cores.UI.FileCreators;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Handlers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Exporters
{
    internal class DicomExporter : IDicomExporter
    {
        private readonly IBitmapFileCreator m_bitmapFileCreator;
        /// <summary>
        /// Holds the IImportCoreDataFromDicomHandler given to the constructor.
        /// </summary>
        private readonly IImportCoreDataFromDicomHandler m_importCoreDataFromTiffHandler;

        public DicomExporter(IImportCoreDataFromDicomHandler coreDataFromDicomHandler, IBitmapFileCreator bitmapFileCreator)
        {
            m_importCoreDataFromTiffHandler = coreDataFromDicomHandler;
            m_bitmapFileCreator = bitmapFileCreator;
        }

        public string Export(DicomDto dto)
        {
            if (dto.IsBatch)
            {
                var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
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
                        var dto1 = new DicomDto(dto);
                        m_importCoreDataFromTiffHandler.ImportImageData(dto1, dto.FileFilter, imageFolder);
                        // Runs on the first DTO with the freshly imported copy, after the import
                        // and before the copy is saved.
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

            // Returns the first DTO's OutputFolder even in batch mode, never a subfolder.
            return dto.OutputFolder;
        }

        private void SaveDto(DicomDto dto, int index, string subFolder = "")
        {
            // No file name is built here: OutputFile holds only the folder, or folder plus
            // subfolder, and the creator receives the batch index.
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
