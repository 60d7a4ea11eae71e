/*
 * Exports core tray images for one folder or, in batch mode, for each listed input folder in turn.
 * Export walks the folders, reusing the incoming DTO for the first and building a copied DTO with
 * freshly imported images for each later one. SaveDto names each result from the summary metadata
 * before passing it to the bitmap file creator. A progress monitor counts folders, with a nested
 * two-step monitor around each import.
 */
using Talneto.BaselineZ.Cores.UI.FileCreators;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Handlers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Exporters
{
    internal class CoreTrayExporter : ICoreTrayExporter
    {
        private readonly ICoreTrayBitmapFileCreator m_bitmapFileCreator;

        private readonly IImportCoreDataFromCoreTrayHandler m_importCoreDataFromCoreTrayHandler;

        public CoreTrayExporter(ICoreTrayBitmapFileCreator bitmapFileCreator,
            IImportCoreDataFromCoreTrayHandler importCoreDataFromCoreTrayHandler)
        {
            m_bitmapFileCreator = bitmapFileCreator;
            m_importCoreDataFromCoreTrayHandler = importCoreDataFromCoreTrayHandler;
        }

        /// <summary>
        /// index is the folder's position in the batch and shifts only the start MD written into
        /// the file name.
        /// </summary>
        private void SaveDto(CoreTrayDto dto, int index, string subFolder = "")
        {
            // Calculate the start MD for this image based on its index
            double imageStartMd = dto.SummaryDto.StartMd + (index * dto.SummaryDto.Length);

            // For example, StartMd 100, Length 2 and index 3 give a name built from 106; index 0
            // leaves the start unchanged.
            string name = FileNameHelper.GetFileName(dto.SummaryDto.CoreSet, dto.SummaryDto.ImageType,
                dto.SummaryDto.CoreName, dto.SummaryDto.WellboreName, imageStartMd, dto.SummaryDto.Length, dto.SummaryDto.Diameter);
            // When a subfolder is given, it is inserted between OutputPath and the name.
            if (!string.IsNullOrEmpty(subFolder))
            {
                dto.OutputFile = dto.OutputPath + "\\" + subFolder + "\\" + name;
            }
            else
            {
                dto.OutputFile = dto.OutputPath + "\\" + name;
            }
            // The creator receives the unshifted summary StartMd and the output folder, alongside
            // the DTO whose OutputFile was just set.
            m_bitmapFileCreator.CreateAndSaveBitmaps(
                dto,
                dto.SummaryDto.CoreSet,
                dto.SummaryDto.ImageType,
                dto.SummaryDto.CoreName,
                dto.SummaryDto.WellboreName,
                dto.SummaryDto.StartMd,
                dto.SummaryDto.Length,
                dto.SummaryDto.Diameter,
                dto.OutputPath);
        }

        public string Export(CoreTrayDto dto)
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
                    // The first folder reuses the DTO as passed in. Each later folder gets a
                    // settings copy whose images are imported from that folder, so the incoming
                    // DTO's data is not overwritten.
                    if (i > 0)
                    {
                        var currentProgressMonitor = progressMonitorService.Start(2, "Processing " + imageFolder);
                        var dto1 = new CoreTrayDto(dto);
                        m_importCoreDataFromCoreTrayHandler.ImportImageData(dto1, dto.FileExtension, imageFolder);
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
            return dto.OutputPath;
        }
    }
}
