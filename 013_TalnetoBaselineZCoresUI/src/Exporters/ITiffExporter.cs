/*
 * Exports a TiffDto and returns a string from the export.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Exporters;

public interface ITiffExporter
{
    string Export(TiffDto dto);
}
