/*
 * Exports a DicomDto and returns a string from the export.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Exporters;

public interface IDicomExporter
{
    string Export(DicomDto dto);
}
