/*
 * Exports a PvlNcDto in one pass: OutputFile is set to the output folder itself, the bitmap file
 * creator writes with index 0, and the folder is returned. There is no batch handling.
 */
using Talneto.BaselineZ.Cores.UI.FileCreators;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Exporters
{
    internal class PvlExporter : IPvlExporter
    {
        private readonly IBitmapFileCreator m_bitmapFileCreator;

        public PvlExporter(IBitmapFileCreator bitmapFileCreator)
        {
            m_bitmapFileCreator = bitmapFileCreator;
        }

        public string Export(PvlNcDto dto)
        {
            dto.OutputFile = dto.OutputFolder;
            m_bitmapFileCreator.CreateAndSaveBitmaps(dto, 0);
            return dto.OutputFolder;
        }
    }
}
