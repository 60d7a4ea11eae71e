/*
 * Names a single 370-degree export from the summary metadata, points the DTO's OutputFile at that
 * name under OutputPath, and hands the DTO to the bitmap file creator. It returns the folder
 * rather than the file.
 */
using Talneto.BaselineZ.Cores.UI.FileCreators;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Exporters
{
    internal class Core370Exporter : ICore370Exporter
    {
        private readonly ICore370BitmapFileCreator m_bitmapFileCreator;

        public Core370Exporter(ICore370BitmapFileCreator bitmapFileCreator)
        {
            m_bitmapFileCreator = bitmapFileCreator;
        }

        public string Export(Core370Dto dto)
        {
            string name = FileNameHelper.GetFileName(dto.SummaryDto.CoreSet, dto.SummaryDto.ImageType, dto.SummaryDto.CoreName,
                dto.SummaryDto.WellboreName, dto.SummaryDto.StartMd, dto.SummaryDto.Length, dto.SummaryDto.Diameter);
            // No extension is appended here; OutputFile is the base path the creator receives.
            dto.OutputFile = dto.OutputPath + "\\" + name;
            m_bitmapFileCreator.CreateAndSaveBitmaps(dto);
            return dto.OutputPath;
        }
    }
}
