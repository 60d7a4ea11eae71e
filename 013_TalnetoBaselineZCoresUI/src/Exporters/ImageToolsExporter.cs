/*
 * Forwards an image tools export to the file creator, passing the summary metadata and OutputPath
 * as the target folder, then returns that folder. Naming, folder creation and copying all happen
 * in the creator.
 */
using Talneto.BaselineZ.Cores.UI.FileCreators;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Exporters
{
    internal class ImageToolsExporter : IImageToolsExporter
    {
        private readonly IImageToolsBitmapFileCreator m_imageToolsBitmapFileCreator;

        public ImageToolsExporter(IImageToolsBitmapFileCreator imageToolsBitmapFileCreator)
        {
            m_imageToolsBitmapFileCreator = imageToolsBitmapFileCreator;
        }

        public string Export(ImageToolsDto dto)
        {
            // These summary values are used only in KeepOriginalName mode or as starting values. The
            // metadata modes replace them per image.
            m_imageToolsBitmapFileCreator.CreateAndSaveBitmapsWithNewNames(dto, dto.SummaryDto.CoreSet, dto.SummaryDto.ImageType,
                dto.SummaryDto.CoreName, dto.SummaryDto.WellboreName, dto.SummaryDto.StartMd, dto.SummaryDto.Length,
                dto.SummaryDto.Diameter,dto.OutputPath);
            // The returned path is the top folder; in the metadata modes the files land in
            // per-core-set subfolders beneath it.
            return dto.OutputPath;
        }
    }
}
