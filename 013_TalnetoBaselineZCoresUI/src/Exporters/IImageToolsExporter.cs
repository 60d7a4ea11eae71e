/*
 * Exports an ImageToolsDto and returns a string from the export.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Exporters;

public interface IImageToolsExporter
{
    string Export(ImageToolsDto dto);
}
